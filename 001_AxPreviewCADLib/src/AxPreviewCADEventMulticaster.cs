/*
 * Implements the _DPreviewCADEvents interface in an object tied to the AxPreviewCAD instance
 * passed to its constructor.
 */
namespace AxPreviewCADLib {
    using System.Windows.Forms;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// No class interface is generated, so COM clients reach this object only through the event
    /// interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)] 
    public class AxPreviewCADEventMulticaster : PreviewCADLib._DPreviewCADEvents {
        private AxPreviewCAD parent;
        
        public AxPreviewCADEventMulticaster(AxPreviewCAD parent) {
            this.parent = parent;
        }
    }
}
