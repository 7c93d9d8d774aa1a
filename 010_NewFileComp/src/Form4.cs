using System.Windows.Forms;

namespace NewFileComp
{
    /// <summary>
    /// The window button1 of Form2 opens. Nothing in the first commit says what it shows, so it shows nothing.
    /// </summary>
    class Form4 : Form
    {
        public Form4()
        {
            this.Text = "RALVADOR CAD.CAF";
        }
    }
}
