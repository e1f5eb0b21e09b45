// Stand-in for what the .NET runtime does on Windows when a handler is added to an event of a
// COM object: it creates the event provider that the events interface's ComEventInterface
// attribute names, with the COM object, and keeps one per object and interface. Mono crashes on
// such an add, so callers get the provider here and add their handlers to it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ComStandIn
{
    public static class EventProviders
    {
        static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

        /// <summary>The provider of the *_Event interface T for the COM object.</summary>
        public static T For<T>(object comObject) where T : class
        {
            Dictionary<Type, object> byInterface = providers.GetOrCreateValue(comObject);
            lock (byInterface)
            {
                object provider;
                if (!byInterface.TryGetValue(typeof(T), out provider))
                {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
                    byInterface[typeof(T)] = provider = Activator.CreateInstance(attribute.EventProvider,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
                }
                return (T)provider;
            }
        }
    }
}
