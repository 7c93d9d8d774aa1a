/*
 * Keeps an ordered, growable list of CAD points behind Add, an index getter and setter, and Count.
 */
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.RefHole
{
    class CadPoints
    {
        private List<Ralvador.Tech.MW.CadPoint> _list = new List<Ralvador.Tech.MW.CadPoint>();

        public void Add(Ralvador.Tech.MW.CadPoint point)
        {
            _list.Add(point);
        }

        /// <summary>
        /// Index must run from 0 to Count-1; the setter only replaces an existing slot, so use Add
        /// to grow, and out-of-range indexes throw ArgumentOutOfRangeException.
        /// </summary>
        public Ralvador.Tech.MW.CadPoint this[int index]
        {
            get
            {
                return this._list[index];
            }
            set
            {
                this._list[index] = value;
            }
        }

        public int Count
        {
            get
            {
                return this._list.Count;
            }
        }
    }
}
