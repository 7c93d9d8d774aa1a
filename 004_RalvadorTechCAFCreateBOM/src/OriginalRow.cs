namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// One data row of the indented BOM as read from the drawing: item number, name and quantity text.
    /// </summary>
    class OriginalRow
    {
        public string ItemNumber = "";

        private string _partName = "";

        private int _partNameWhiteSpaceLength;

        /// <summary>
        /// Blanking the name of a subassembly row keeps its indent.
        /// </summary>
        public string PartName
        {
            get
            {
                return _partName;
            }
            set
            {
                _partName = value;
                if (value != "")
                {
                    _partNameWhiteSpaceLength = value.Length - value.TrimStart().Length;
                }
            }
        }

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
                return _partNameWhiteSpaceLength;
            }
        }
    }
}
