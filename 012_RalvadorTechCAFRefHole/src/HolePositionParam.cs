/*
 * Holds one hole's placement as three-element center, normal and axis arrays plus a depth, and
 * renders them as one text line.
 */
namespace Ralvador.Tech.CAF.RefHole
{
    class HolePositionParam
    {
        public double[] Center = new double[3];
        public double[] Normal = new double[3];
        public double[] Axis = new double[3];
        public double Depth;

        /// <summary>
        /// Numbers use current-culture formatting with no separator between groups, e.g. a center
        /// of 1, 2, 3 gives Center{1, 2, 3} directly followed by Normal{.
        /// </summary>
        public override string ToString()
        {
            return "Center{" + Center[0].ToString() + ", " + Center[1].ToString() + ", " + Center[2].ToString() + "}" +
                "Normal{" + Normal[0].ToString() + ", " + Normal[1].ToString() + ",  " + Normal[2].ToString() + "}" + 
                "Axis{" + Axis[0].ToString() + ", " + Axis[1].ToString() + ", " + Axis[2].ToString() + "}" +
                "Depth{" + Depth.ToString() + "}";
        }
    }
}
