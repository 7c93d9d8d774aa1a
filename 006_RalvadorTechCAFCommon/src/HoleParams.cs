/*
 * Plain data record for one hole's shape: its type and standard, main bore with tolerance, counter
 * feature, tap thread, chamfers, bottom angle, a beforehand diameter and a display color. It has
 * no behavior, and its fields are public and mutable, so the code that fills an instance and the
 * code that reads it share that same object.
 */
using Ralvador.Tech.MW;
using System.Drawing;

// Shared by 005, 011 and 012: in Ralvador.Tech.CAF, so that each of their namespaces finds it.
namespace Ralvador.Tech.CAF
{
    public class HoleParams
    {
        #region Data Members

        public CadConst.HoleType HoleType;
        public CadConst.StandardType StandardType;
        public double Diameter;
        public double Depth;
        /// <summary>
        /// String fields start as empty strings rather than null, so callers can compare or show
        /// them without a null check, while the unset numeric fields start at 0.
        /// </summary>
        public string Size = "";
        public bool UseTolerance = false;
        public string Tolerance = "";
        public double TolMax;
        public double TolMin;
        public double CounterDiameter;
        public double CounterDepth;
        public bool UseCounterTolerance = false;
        public string CounterSize = "";
        public string CounterTolerance = "";
        public double CounterTolMax;
        public double CounterTolMin;
        public double TapDiameter;
        public double TapDepth;
        public double Pitch;
        public string TapSize = "";
        public bool ThreadExists = false;
        public double PlateEmbed;
        public double UpperChamferDiameter;
        public double UpperChamferAngle;
        public double LowerChamferDiameter;
        public double LowerChamferAngle;
        public double BottomAngle;
        public double BeforehandDiameter = 0.0;
        /// <summary>
        /// System.Drawing.Color is a struct, so an unset Color is Color.Empty rather than null.
        /// </summary>
        public Color Color;

        #endregion
    }
}
