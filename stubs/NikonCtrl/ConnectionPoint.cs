// Stand-in for the NikonCtrl ActiveX control: the connection point for _DNikonCtrlEvents. There is
// no COM here, so it is handed out wrapped in a runtime-callable wrapper over a small unmanaged
// IUnknown whose QueryInterface forwards to the managed object, as a real control's would be.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using NikonCtrlLib;

namespace NikonCtrl
{
    internal class ConnectionPoint : IConnectionPoint
    {
        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate uint RefCountMethod(IntPtr self);

        private readonly Dictionary<int, _DNikonCtrlEvents> sinks = new Dictionary<int, _DNikonCtrlEvents>();
        private int lastCookie;
        private readonly QueryInterfaceMethod queryInterface;
        private readonly RefCountMethod refCount;
        private readonly IntPtr vtable;

        public ConnectionPoint()
        {
            queryInterface = QueryInterface;
            refCount = self => 1;
            vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(queryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(refCount));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(refCount));
        }

        /// <summary>A new runtime-callable wrapper whose calls reach this connection point.</summary>
        public IConnectionPoint Wrap()
        {
            IntPtr unknown = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(unknown, vtable);
            return (IConnectionPoint)Marshal.GetObjectForIUnknown(unknown);
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            IntPtr managed = Marshal.GetIUnknownForObject(this);
            try
            {
                return Marshal.QueryInterface(managed, ref iid, out ppv);
            }
            finally
            {
                Marshal.Release(managed);
            }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DNikonCtrlEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        /// <summary>Calls the event on every sink advised now.</summary>
        public void Fire(Action<_DNikonCtrlEvents> raise)
        {
            foreach (_DNikonCtrlEvents sink in new List<_DNikonCtrlEvents>(sinks.Values))
            {
                raise(sink);
            }
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
