// The other part of _DPreviewCADEvents_EventProvider: its finalizer, which releases the listeners.
// _DPreviewCADEvents_Event declares no events, so there are no add/remove methods calling Init.
namespace PreviewCADLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _DPreviewCADEvents_EventProvider
    {
        ~_DPreviewCADEvents_EventProvider()
        {
            this.ReleaseSinks();
        }

        private void ReleaseSinks()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                foreach (_DPreviewCADEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                {
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
            }
        }
    }
}
