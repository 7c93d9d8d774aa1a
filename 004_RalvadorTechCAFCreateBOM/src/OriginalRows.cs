/*
 * Holds OriginalRow entries in insertion order with indexed read and write access, and Add appends
 * every row without checking for duplicates.
 */
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.CreateBOM
{
    class OriginalRows
    {

        public void Add(OriginalRow or)
        {
            _list.Add(or);

        }

        private List<OriginalRow> _list = new List<OriginalRow>();

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public OriginalRow this[int index]
        {
            get
            {
                return _list[index];
            }
            set
            {
                // The setter replaces an existing row and cannot append, so the index must be
                // below Count.
                _list[index] = value;
            }
        }

    }
}
