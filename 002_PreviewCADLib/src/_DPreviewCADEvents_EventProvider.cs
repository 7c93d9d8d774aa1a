/*
 * Wraps a COM connection-point container so .NET code can attach event sinks to it. The
 * constructor only stores the container; Init looks up one interface's connection point and
 * creates the sink-helper list, so it must run before sinks are used.
 */
namespace PreviewCADLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DPreviewCADEvents_EventProvider : _DPreviewCADEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid(new byte[] { 0x4a, 0x66, 0xcb, 9, 0xc9, 0x4d, 0xbd, 0x41, 0x96, 0x7c, 0x86, 0xa5, 0x18, 0x5d, 0x2d, 0x76 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = (IConnectionPoint) ppCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _DPreviewCADEvents_EventProvider(object RCWOfConnectionPointContainer)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWOfConnectionPointContainer;
        }

        public void Dispose()
        {
            this.ReleaseSinks();
            // Sinks are already released, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
