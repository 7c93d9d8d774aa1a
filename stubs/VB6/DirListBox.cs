// Stand-in for the VB6 compatibility DirListBox (Mono ships no Microsoft.VisualBasic.Compatibility): lists the real
// folders from the root down to Path, then the folders in Path; a double-click opens the folder clicked.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class DirListBox : ListBox
    {
        private string path;
        private List<string> folders = new List<string>();

        public event EventHandler Change;

        public DirListBox()
        {
            Fill(Directory.GetCurrentDirectory());
        }

        /// <summary>
        /// The open folder. Setting it lists that folder and raises Change; a folder that does not
        /// exist throws DirectoryNotFoundException and leaves the list as it was.
        /// </summary>
        public string Path
        {
            get { return path; }
            set
            {
                Fill(FullPath(value));
                if (Change != null)
                {
                    Change(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Opens the folder double-clicked before the MouseDoubleClick handlers run, so they read
        /// the new Path.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                Path = folders[SelectedIndex];
            }
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// The full form of a folder path, either separator accepted, without a trailing one;
        /// throws DirectoryNotFoundException when the folder does not exist.
        /// </summary>
        internal static string FullPath(string path)
        {
            string full = System.IO.Path.GetFullPath(path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            if (full.Length > System.IO.Path.GetPathRoot(full).Length)
            {
                full = full.TrimEnd(System.IO.Path.DirectorySeparatorChar);
            }
            if (!Directory.Exists(full))
            {
                throw new DirectoryNotFoundException("Path not found: " + path);
            }
            return full;
        }

        private void Fill(string full)
        {
            string[] subFolders = Directory.GetDirectories(full);
            Array.Sort(subFolders, StringComparer.OrdinalIgnoreCase);

            path = full;
            folders.Clear();
            for (string folder = full; folder != null; folder = System.IO.Path.GetDirectoryName(folder))
            {
                folders.Insert(0, folder);
            }
            int depth = folders.Count;
            folders.AddRange(subFolders);

            BeginUpdate();
            Items.Clear();
            for (int i = 0; i < folders.Count; i++)
            {
                string name = i == 0 ? folders[i] : System.IO.Path.GetFileName(folders[i]);
                Items.Add(new string(' ', 2 * Math.Min(i, depth)) + name);
            }
            EndUpdate();
            SelectedIndex = depth - 1;
        }
    }
}
