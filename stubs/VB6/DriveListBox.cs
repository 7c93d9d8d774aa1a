// Stand-in for the VB6 compatibility DriveListBox (Mono ships no Microsoft.VisualBasic.Compatibility): a drop-down
// list of the real drives; on Linux that is the file system root.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class DriveListBox : ComboBox
    {
        public DriveListBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(Directory.GetLogicalDrives());
            Drive = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// The selected drive's root. Setting it selects the drive named by its first character
        /// (SelectedIndexChanged is raised when that changes the selection); a drive letter on a file
        /// system without them, such as "C:", names its first root. An empty name (the root of a relative
        /// path) keeps the current drive.
        /// </summary>
        public string Drive
        {
            get { return (string)SelectedItem; }
            set
            {
                if (value.Length == 0) return;
                int index = FindString(value.Substring(0, 1));
                SelectedIndex = index < 0 ? 0 : index;
            }
        }
    }
}
