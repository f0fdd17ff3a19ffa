// Stand-in for the host application's report, form and combo box objects, which can't run here
// (there is no host and no COM on this machine). Like the host, it is a connection point
// container with one connection point per source interface it raises, and Fire calls that
// interface's method on every advised sink, as the host does when the event happens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

public class EventSource : IConnectionPointContainer
{
    const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
    const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

    readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();

    public EventSource(params Type[] sourceInterfaces)
    {
        foreach (Type sourceInterface in sourceInterfaces)
        {
            points[sourceInterface.GUID] = new Point(this, sourceInterface);
        }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
    {
        if (!points.TryGetValue(riid, out Point point))
        {
            throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
        }
        ppCP = point;
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

    /// <summary>Calls the method on every sink advised for the interface, in advise order; ref
    /// and out values come back in args.</summary>
    public void Fire(Type sourceInterface, string method, object[] args)
    {
        System.Reflection.MethodInfo info = sourceInterface.GetMethod(method);
        foreach (object sink in points[sourceInterface.GUID].Sinks.Values.ToList())
        {
            info.Invoke(sink, args);
        }
    }

    public int Connections(Type sourceInterface) => points[sourceInterface.GUID].Sinks.Count;

    class Point : IConnectionPoint
    {
        readonly EventSource owner;
        readonly Type sourceInterface;
        int lastCookie;

        // Cookies only grow, so their order is the advise order.
        internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

        internal Point(EventSource owner, Type sourceInterface)
        {
            this.owner = owner;
            this.sourceInterface = sourceInterface;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!sourceInterface.IsInstanceOfType(pUnkSink))
            {
                throw new COMException("The sink does not implement " + sourceInterface.Name, CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = sourceInterface.GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = owner;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
