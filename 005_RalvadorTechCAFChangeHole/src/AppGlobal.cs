using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.ChangeHole
{
    /// <summary>
    /// The hole feature selected when the program started; Program sets it before MainForm is shown.
    /// </summary>
    public class AppGlobal
    {
        public static BraraTiaFeature Feature;
    }
}
