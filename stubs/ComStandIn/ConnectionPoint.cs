// Stand-in for a COM component's connection point: keeps the advised sinks by cookie and calls
// them when the component raises an event. Handed out as a real COM object, as a component's is.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComStandIn
{
    public class ConnectionPoint : IConnectionPoint
    {
        readonly IConnectionPointContainer container;
        readonly Guid iid;
        int lastCookie;

        /// <summary>The advised sinks by cookie, in the order they were advised.</summary>
        public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

        public ConnectionPoint(IConnectionPointContainer container, Guid iid)
        {
            this.container = container;
            this.iid = iid;
        }

        // Any ComImport class serves for the wrapper: calls go through IConnectionPoint.
        [ComImport, Guid("5B2F7A53-3C1E-4E0B-9C57-2A8E1D6F4C31")]
        class ComObject
        {
        }

        public static IConnectionPoint AsComObject(ConnectionPoint point)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(point);
            try
            {
                return (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public object[] Raise(MethodInfo method, object[] args)
        {
            foreach (object sink in new List<object>(Sinks.Values))
                method.Invoke(sink, args);
            return args;
        }
    }
}
