/*
 * Mutable record of one tap size's hole input: thread, drilled hole, bottom angle, chamfers,
 * colored hole, counterbore and tolerance values. The numeric fields that have initializers start
 * at -1, which marks them as not yet entered, and the strings start empty. InputParams keeps a
 * list of these records and finds them by TapSize.
 */
using System.Drawing;

namespace Ralvador.Tech.CAF.RefHole
{
    internal class InputParam
    {
        public InputParam() { }
        /// <summary>
        /// Sets only TapSize, which is the key InputParams searches on, so every other field keeps
        /// its -1 or empty default until it is filled in.
        /// </summary>
        public InputParam(string tapSize)
        {
            this.TapSize = tapSize;
        }

        public string TapSize = string.Empty;
        /// <summary>
        /// An index left at -1 is distinct from position 0, so "nothing chosen" cannot be mistaken
        /// for the first entry.
        /// </summary>
        public int TapSizeIndex = -1;
        public string Standard = string.Empty;
        public string Comment = string.Empty;

        public decimal ThreadDiameter = -1;//M5なら5の値を入れておく
        public decimal ThreadPitch = -1;
        public decimal ThreadDepth = -1;
        /// <summary>
        /// The method fields have no initializer, so they start at 0, unlike the -1 markers around
        /// them.
        /// </summary>
        public int ThreadDepthMethod;
        public bool UseThreadAnnotation;

        public decimal Diameter = -1;
        public decimal Depth = -1;
        public int DepthMethod;
        public decimal BottomAngle = -1;

        public decimal ChamferTop = -1;
        public decimal ChamferTopAngle = -1;
        public decimal ChamferBottom = -1;
        public decimal ChamferBottomAngle = -1;

        public decimal CloredHoleDiameter = -1;
        public Color HoleColor = Color.Cyan;

        public decimal CBoreDiameter = -1;
        public string CBoreTolerance = string.Empty;
        public int CBoreToleranceIndex = -1;
        public decimal CBoreTolMax = -1;
        public decimal CBoreTolMin = -1;
        public decimal CBoreDepth = -1;

        public string Tolerance = string.Empty;
        public int ToleranceIndex = -1;
        public decimal TolMax = -1;
        public decimal TolMin = -1;
    }
}
