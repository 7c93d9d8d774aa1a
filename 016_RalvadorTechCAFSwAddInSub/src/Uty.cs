/*
 * Exposes Application.DoEvents as a static helper for pending Windows message processing.
 */
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.SwAddInSub
{
    public class Uty
    {
        public static void DoEvents() { Application.DoEvents(); }
    }
}
