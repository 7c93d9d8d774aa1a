namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// One data row of the indented BOM as read from the drawing: item number, name and quantity text.
    /// </summary>
    class OriginalRow
    {
        public string ItemNumber = "";

        public string PartName = "";

        public string PartCount = "";

        /// <summary>
        /// Set when the rows below belong to this row: a subassembly.
        /// </summary>
        public bool IsSubAssembly;

        /// <summary>
        /// Leading white space of PartName: the indent of the row's level in the indented BOM.
        /// </summary>
        public int PartNameWhiteSpaceLength
        {
            get
            {
                return PartName.Length - PartName.TrimStart().Length;
            }
        }
    }
}
