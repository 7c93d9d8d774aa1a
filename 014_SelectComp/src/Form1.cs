using System.Windows.Forms;

namespace SelectComp
{
    /// <summary>
    /// The window that the start runs. Nothing in the first commit says what it shows, so it shows nothing.
    /// </summary>
    class Form1 : Form
    {
        public Form1()
        {
            this.Text = "RALVADOR CAD.CAF";
        }
    }
}
