using System.Windows.Forms;

namespace NewFileComp
{
    /// <summary>
    /// The window button2 of Form2 opens. Nothing in the first commit says what it shows, so it shows nothing.
    /// </summary>
    class Form3 : Form
    {
        public Form3()
        {
            this.Text = "RALVADOR CAD.CAF";
        }
    }
}
