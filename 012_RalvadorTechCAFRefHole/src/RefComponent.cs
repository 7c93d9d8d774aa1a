/*
 * Holds plain data for the hole tool: one list-view row with its component, properties and input
 * state, the size data of a hole-type part, and an indexed list of hole positions that can be
 * built by parsing a delimited string.
 */
using System;
using System.Collections.Generic;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RefHole
{
    // リストビューの1行に対応するクラス
    internal class RefComponent
    {
        public BraraTiaComponent Component = null;
        public RefComponentProperty Property = null;

        public bool InsidePlate = false;
        public double InsidePlateDepth = -1;

        public InputParam InputParam = null;
        public bool InputParamFilled = false;

        public int HoleType = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RefComponent() { }

    }

    // 穴形状の部品のサイズ情報
    internal class HoleTypePart
    {
        public RefComponents RefComponents = null;
        public string TapSize = string.Empty;
        public string HoleType = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HoleTypePart() { }
    }

    // 穴形状のパラメータ配列
    internal class HolePositionParams
    {
        private List<HolePositionParam> _list = new List<HolePositionParam>();

        public void Add(HolePositionParam holePositionParam)
        {
            _list.Add(holePositionParam);
        }
        public HolePositionParam this[int index]
        {
            get { return _list[index]; }
            set { _list[index] = value; }
        }
        public int Count
        {
            get { return _list.Count; }
        }
        /// <summary>
        /// Entries are separated by ';' and fields by ':'; fields 0 to 8 are the center, normal and
        /// axis X, Y, Z, and field 9 is a key=value pair whose value becomes Depth. For example,
        /// "1:2:3:0:0:1:1:0:0:D=5" gives center (1,2,3), normal (0,0,1), axis (1,0,0) and depth 5.
        /// A null or empty string returns null instead of an empty list.
        /// </summary>
        public static HolePositionParams FromString(string holePosition)
        {
            if (String.IsNullOrEmpty(holePosition)) { return null; }
            HolePositionParams retVal = new HolePositionParams();

            // 穴形状のパラメータ
            foreach (string holeParam in holePosition.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Empty fields are dropped, so a doubled ':' shifts the later values, and fewer
                // than ten fields throws IndexOutOfRangeException.
                string[] sp1 = holeParam.Split(new Char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

                // 穴のパラメータ
                HolePositionParam hpp = new HolePositionParam();
                hpp.Center[0] = Convert.ToDouble(sp1[0]);
                hpp.Center[1] = Convert.ToDouble(sp1[1]);
                hpp.Center[2] = Convert.ToDouble(sp1[2]);
                hpp.Normal[0] = Convert.ToDouble(sp1[3]);
                hpp.Normal[1] = Convert.ToDouble(sp1[4]);
                hpp.Normal[2] = Convert.ToDouble(sp1[5]);
                hpp.Axis[0] = Convert.ToDouble(sp1[6]);
                hpp.Axis[1] = Convert.ToDouble(sp1[7]);
                hpp.Axis[2] = Convert.ToDouble(sp1[8]);

                string[] sp2 = sp1[9].Split(new Char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                hpp.Depth = Convert.ToDouble(sp2[1]);

                retVal.Add(hpp);
            }
            return retVal;
        }

    }


}
