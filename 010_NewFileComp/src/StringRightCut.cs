using System;

namespace NewFileComp
{
    class StringRightCut
    {
        /// <summary>
        /// Returns src without its last n characters, which go to lastChars (all of src when it is shorter).
        /// </summary>
        public static string rightCut(string src, int n, ref string lastChars)
        {
            int cut = Math.Min(n, src.Length);
            lastChars = src.Substring(src.Length - cut);
            return src.Substring(0, src.Length - cut);
        }
    }
}
