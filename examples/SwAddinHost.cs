// Add-in host example: plays SolidWorks for the 015 add-in on the SolidWorks stand-in. It connects the add-in, lists
// the menu items the add-in added for the active document's type with their state, and calls the chosen item's
// callback by name, as SolidWorks does. Without a licence the add-in stops at the licence message.
using System;
using System.Linq;
using SldWorks;
using SWPublished;

namespace SwAddinHost
{
    static class Program
    {
        [STAThread]
        static int Main()
        {
            // The documents named in CAD_STANDIN_DOCUMENTS are open, the last one active.
            SldWorksClass sw = new SldWorksClass();
            ISwAddin addin = new Ralvador.Tech.CAF.SwAddin.SwAddin();
            if (!addin.ConnectToSW(sw, 1)) return 1;

            string docType = (sw.IActiveDoc2 == null ? 0 : sw.IActiveDoc2.GetType()).ToString();
            var items = sw.MenuItems.Where(m => m[0] == docType).ToList();
            for (int i = 0; i < items.Count; i++)
                Console.WriteLine("{0,2} {1,-40} {2}", i + 1, items[i][1], Call(sw, items[i][3]) == 0 ? "(disabled)" : items[i][4]);
            Console.Write("Number of the command to start (none: quit): ");
            int n;
            if (int.TryParse(Console.ReadLine(), out n) && n >= 1 && n <= items.Count && Call(sw, items[n - 1][3]) != 0)
                Call(sw, items[n - 1][2]);

            addin.DisconnectFromSW();
            return 0;
        }

        /// <summary>Calls the add-in's method of that name, as SolidWorks calls the callbacks; returns its int result (0 for none).</summary>
        static int Call(SldWorksClass sw, string method)
        {
            object result = sw.AddinCallbacks.GetType().GetMethod(method).Invoke(sw.AddinCallbacks, null);
            return result is int ? (int)result : 0;
        }
    }
}
