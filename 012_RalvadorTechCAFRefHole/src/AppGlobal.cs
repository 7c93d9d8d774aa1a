/*
 * Static fields shared across the program; any code can read or replace them, with no locking.
 */
namespace Ralvador.Tech.CAF.RefHole
{
    class AppGlobal
    {
        public static Ralvador.Tech.MW.CadPoint SelectedFacePoint;
        public static Ralvador.Tech.MW.BraraTiaFace Face;
        public static RefHole.RefComponents Components;
        public static Ralvador.Tech.MW.BraraTiaDocument ActiveDocument;
    }
}
