namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// One listed part: its place in the BOM, its count, and the fields read from the PART and PART_STATUS tables.
    /// </summary>
    class PartRow
    {
        public int ItemNumber;
        public int SubItemNumber;
        public string PartNumber = "";
        public string PartName = "";
        public int PartCount;
        public string Comment = "";
        public string BaseType = "";
        public int Global;
        public string Class = "";
        public int Price;
        public double Weight;
        public short Enable;
        public short Frequency;
        public string Reserved01 = "";
        public string Reserved02 = "";
        public string Reserved03 = "";
        public string Reserved04 = "";
        public string Reserved05 = "";
        public string Reserved06 = "";
        public string Reserved07 = "";
        public string Reserved08 = "";
        public string Reserved09 = "";
        public string Reserved10 = "";
    }
}
