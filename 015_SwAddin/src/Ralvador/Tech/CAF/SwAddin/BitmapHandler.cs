// Writes the bitmaps embedded in the add-in to files for the CAD's toolbar and menus, and removes them on Dispose.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Ralvador.Tech.CAF.SwAddin
{
    /// <summary>
    /// 埋め込みビットマップのファイル作成・削除
    /// </summary>
    internal class BitmapHandler : IDisposable
    {
        // 作成したファイル
        private List<string> files = new List<string>();

        /// <summary>
        /// 埋め込みビットマップをテンポラリ フォルダのファイルに書き出し、そのパスを返す。
        /// </summary>
        public string CreateFileFromResourceBitmap(string name, Assembly assembly)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            using (Stream resource = assembly.GetManifestResourceStream(name))
            using (FileStream file = File.Create(path))
                resource.CopyTo(file);
            files.Add(path);
            return path;
        }

        /// <summary>
        /// 作成したファイルを削除する。
        /// </summary>
        public void Dispose()
        {
            foreach (string path in files)
                File.Delete(path);
            files.Clear();
        }
    }
}
