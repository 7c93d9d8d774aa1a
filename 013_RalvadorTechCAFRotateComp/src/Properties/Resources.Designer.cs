// The toolbar bitmaps (blank placeholders): a strongly-typed resource class over Resources.resx, also compiled into MoveComp (009).
namespace Ralvador.Tech.CAF.RotateComp.Properties {
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ralvador.Tech.CAF.RotateComp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Edit_Undo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_Undo")));
            }
        }

        internal static global::System.Drawing.Bitmap Edit_Redo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_Redo")));
            }
        }
    }
}
