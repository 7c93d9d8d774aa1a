// Stand-in for the PreviewCAD ActiveX control (a CAD file previewer that cannot be had here): a plain
// control, handed out by the AxHost stand-in's GetOcx, that shows the name of the file it is given.
namespace AxPreviewCADLib {
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class PreviewCADControl : Label, PreviewCADLib._DPreviewCAD {

        private string fullFileName = "";

        public PreviewCADControl() {
            this.BorderStyle = BorderStyle.Fixed3D;
            this.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Shows the file's name, or nothing when no such file exists. The path may use either
        /// separator.
        /// </summary>
        public string FullFileName {
            get {
                return this.fullFileName;
            }
            set {
                this.fullFileName = value;
                this.Text = File.Exists(value) ? value.Substring(value.LastIndexOfAny(new char[] { '/', '\\' }) + 1) : "";
            }
        }

        public void AboutBox() {
            MessageBox.Show(this, "PreviewCAD Control", "About PreviewCAD");
        }
    }
}
