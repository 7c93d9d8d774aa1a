/*
 * Builds a component's hole properties from raw strings: the position text goes to
 * HolePositionParams.FromString, the tap size is kept as given, and pin length and both diameters
 * are parsed to doubles.
 */
namespace Ralvador.Tech.CAF.RefHole
{
    internal class RefComponentProperty
    {
        public static RefComponentProperty FromStrings(string holePosition, string tapSize, string pinLength,
            string upDia, string downDia)
        {
            RefComponentProperty ret = new RefComponentProperty();

            ret.HolePositionParams = HolePositionParams.FromString(holePosition);
            ret.TapSize = tapSize;

            // double.TryParse uses the current culture; a null or unparsable string leaves temp at
            // 0, while "2.5" gives 2.5.
            double temp = -1;
            double.TryParse(pinLength, out temp);
            ret.PinLength = temp;

            temp = -1;
            double.TryParse(upDia, out temp);
            ret.UpDia = temp;

            temp = -1;
            double.TryParse(downDia, out temp);
            ret.DownDia = temp;

            return ret;
        }

        public HolePositionParams HolePositionParams = new HolePositionParams();
        public string TapSize = string.Empty;
        public double PinLength = -1;
        public double UpDia = -1;
        public double DownDia = -1;

        /// <summary>
        /// Joins the hole position text and tap size with no separator; a null TapSize makes this
        /// throw NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return this.HolePositionParams.ToString() + TapSize.ToString();
        }
    }
}
