// Stand-in for System.Windows.Forms.AxHost, compiled into 001: Mono's AxHost cannot be shown (CreateHandle
// throws), so this one is a plain control that hosts PreviewCADControl in place of the ActiveX control.
// Declared in namespace AxPreviewCADLib, it wins over the AxHost of `using System.Windows.Forms` there.
namespace AxPreviewCADLib {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public abstract class AxHost : Control, ISupportInitialize {

        private object ocx;

        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid) {
        }

        /// <summary>
        /// Mono's own state type, so the forms' designer code assigns it unchanged. The control
        /// persists nothing, so the state is only held.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d) {
            this.aboutBoxDelegate = d;
        }

        public void BeginInit() {
        }

        /// <summary>
        /// Creates the control, fills the host with it, then lets the wrapper attach to it and
        /// connect its event sink, as AxHost does when the ActiveX control is created.
        /// </summary>
        public void EndInit() {
            if (this.ocx != null) {
                return;
            }
            PreviewCADControl control = new PreviewCADControl();
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            this.ocx = control;
            this.AttachInterfaces();
            this.CreateSink();
        }

        public object GetOcx() {
            return this.ocx;
        }

        protected virtual void AttachInterfaces() {
        }

        protected virtual void CreateSink() {
        }

        protected virtual void DetachSink() {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.ocx != null) {
                this.DetachSink();
            }
            base.Dispose(disposing);
        }

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute {
            public ClsidAttribute(string clsid) {
            }
        }

        public class InvalidActiveXStateException : Exception {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) :
                    base(kind + " " + name + ": the ActiveX control has not been created.") {
            }
        }

        /// <summary>
        /// Holds the sink for the control's events until Disconnect. The plain control is not a
        /// COM connection point container and _DPreviewCADEvents has no methods, so nothing is
        /// ever called on the sink.
        /// </summary>
        public class ConnectionPointCookie {
            private object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface) {
                this.sink = sink;
            }

            public void Disconnect() {
                this.sink = null;
            }
        }
    }
}
