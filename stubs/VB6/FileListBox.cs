// Stand-in for the VB6 compatibility FileListBox (Mono ships no Microsoft.VisualBasic.Compatibility): lists the
// real files in Path whose names match Pattern, without regard to case as on Windows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class FileListBox : ListBox
    {
        private string path = Directory.GetCurrentDirectory();
        private string pattern = "*.*";

        public event EventHandler PathChange;

        public FileListBox()
        {
            Fill();
        }

        /// <summary>
        /// The listed folder. Setting it lists that folder and raises PathChange; a folder that
        /// does not exist throws DirectoryNotFoundException.
        /// </summary>
        public string Path
        {
            get { return path; }
            set
            {
                path = DirListBox.FullPath(value);
                Fill();
                if (PathChange != null)
                {
                    PathChange(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// File patterns separated by ";", with * and ?; "*.*" lists every file.
        /// </summary>
        public string Pattern
        {
            get { return pattern; }
            set
            {
                pattern = value;
                Fill();
            }
        }

        /// <summary>
        /// The selected file's name without its folder, or "" when none is selected.
        /// </summary>
        public string FileName
        {
            get { return SelectedItem == null ? "" : SelectedItem.ToString(); }
        }

        private void Fill()
        {
            List<string> names = new List<string>();
            foreach (string file in Directory.GetFiles(path))
            {
                string name = System.IO.Path.GetFileName(file);
                foreach (string one in pattern.Split(';'))
                {
                    if (one == "*.*" || Regex.IsMatch(name, "^" + Regex.Escape(one).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase))
                    {
                        names.Add(name);
                        break;
                    }
                }
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);

            BeginUpdate();
            Items.Clear();
            Items.AddRange(names.ToArray());
            EndUpdate();
        }
    }
}
