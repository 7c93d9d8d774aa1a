/*
 * Static fields shared across the program: a selected edge and face, an edge diameter, a target
 * edge list and hole parameters.
 */
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RecogFeature
{
    class AppGlobal
    {
        /// <summary>
        /// Selected edge
        /// 途中でエッジ変更があったとき用
        /// </summary>
        public static BraraTiaEdge SelectedEdge = null;
        public static BraraTiaFace SelectedFace = null;
        public static double EdgeDiameter;

        /// <summary>
        /// The list is created once, when the class is first used, so all code that reads this
        /// field shares the same instance until it is reassigned.
        /// </summary>
        public static TargetEdgeList TargetEdgeList = new TargetEdgeList();
        public static HoleParams holeParams = null;
    }
}
