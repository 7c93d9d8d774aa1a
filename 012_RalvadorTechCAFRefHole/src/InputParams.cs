/*
 * Ordered list of InputParam records, one for each tap size, reached by position or by TapSize.
 * The constructor that takes a string array creates one default record for each size. GetByTapSize
 * and SetByTapSize then read and replace records with an exact string match on TapSize.
 */
using System;
using System.Collections.Generic;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RefHole
{
    internal class InputParams
    {
        private List<InputParam> _list = new List<InputParam>();

        /// <summary>コンストラクタ</summary>
        public InputParams()
        {
        }

        /// <summary>
        /// The list keeps the array's order and its duplicates. For example, {"M4","M6","M4"} gives
        /// three entries, and a lookup for "M4" only ever reaches the first of them.
        /// </summary>
        public InputParams(string[] tapSizes)
        {
            for (int i = 0; i < tapSizes.Length; i++)
            {
                this._list.Add(new InputParam(tapSizes[i]));
            }
        }

        public void Add(InputParam inputParam)
        {
            this._list.Add(inputParam);
        }

        public InputParam this[int index]
        {
            get { return this._list[index]; }
            set { this._list[index] = value; }
        }

        public int Count
        {
            get { return this._list.Count; }
        }

        /// <summary>
        /// This is a linear scan using string.Equals, which is ordinal and case-sensitive, so "m5"
        /// does not match "M5". The first matching record is returned, or null if there is none.
        /// </summary>
        public InputParam GetByTapSize(string tapSize)
        {
            for (int i = 0; i < this._list.Count; i++)
            {
                if (this._list[i].TapSize.Equals(tapSize))
                {
                    return this._list[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the first record whose TapSize matches and returns true. If nothing matches, it
        /// returns false and leaves the list unchanged rather than appending.
        /// </summary>
        public bool SetByTapSize(string tapSize, InputParam inputParam)
        {
            for (int i = 0; i < this._list.Count; i++)
            {
                if (this._list[i].TapSize.Equals(tapSize))
                {
                    this._list[i] = inputParam;
                    return true;
                }
            }
            return false;
        }
    }
}
