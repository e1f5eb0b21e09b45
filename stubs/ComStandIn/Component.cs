// Stand-in for a COM component that sources events (the camera control, the OCR visual
// components): there is no COM on this host and the components themselves are not rebuilt.
// It is only the part the interop code talks to, IConnectionPointContainer, and lets a caller
// raise an event on every sink advised for an events interface.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComStandIn
{
    public class Component : IConnectionPointContainer
    {
        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>The COM object last handed out by FindConnectionPoint for each interface.</summary>
        public readonly Dictionary<Guid, IConnectionPoint> HandedOut = new Dictionary<Guid, IConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = HandedOut[riid] = ConnectionPoint.AsComObject(Point(riid));
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>The connection point of an events interface, made on first use.</summary>
        public ConnectionPoint Point(Guid iid)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(iid, out point))
                points[iid] = point = new ConnectionPoint(this, iid);
            return point;
        }

        /// <summary>
        /// Calls the events interface's method on every sink advised for it; the array comes back
        /// with the out values the sinks set.
        /// </summary>
        public object[] Raise(Type eventsInterface, string method, params object[] args)
        {
            return Point(eventsInterface.GUID).Raise(eventsInterface.GetMethod(method), args);
        }
    }
}
