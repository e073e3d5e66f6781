// Stand-in for the viewer control's connection point, used by the tests: the real control is a
// Windows COM server that cannot be created here. It finds the _DSwallowEvents connection point,
// advises and unadvises sinks, and hands a callback to every advised sink as the control does.
namespace SwallowLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class SwallowConnectionPoint : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// The advised sinks by cookie.
        /// </summary>
        public readonly Dictionary<int, _DSwallowEvents> Sinks = new Dictionary<int, _DSwallowEvents>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSwallowEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, (_DSwallowEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Raises an event as the control does: the callback is made on every advised sink.
        /// </summary>
        public void Fire(Action<_DSwallowEvents> callback)
        {
            foreach (_DSwallowEvents sink in Sinks.Values)
                callback(sink);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
