/*
 * Collects PartRow entries so that each part number is kept once. Adding a part number that is
 * already present, in any letter case, adds its PartCount to the existing row instead of storing a
 * new row. Sort then orders the rows by part number.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.CreateBOM
{
    class PartRows
    {
        /// <summary>
        /// 該次零件出現的總次數
        /// </summary>
        public int Times;

        /// <summary>
        /// 該次零件是否為次組合件，若不是，則為單純的零件
        /// </summary>
        public bool IsSubAssy;

        private List<PartRow> _list = new List<PartRow>();

        public void Add(PartRow partRow)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                // For example, with "ab-1" holding 2, adding "AB-1" with 3 leaves one row named
                // "ab-1" with 5. A null PartNumber throws NullReferenceException.
                if (_list[i].PartNumber.ToUpper() == partRow.PartNumber.ToUpper())
                {
                    _list[i].PartCount += partRow.PartCount;
                    return;
                }                
            }
            _list.Add(partRow);
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public PartRow this[int index]
        {
            get
            {
                return _list[index];
            }
            set
            {
                _list[index] = value;
            }
        }

        public void Sort()
        {
            _list.Sort(delegate(PartRow x, PartRow y)
            {
                // This uses a culture-sensitive comparison, and List.Sort is not stable, so rows
                // that compare equal may change order.
                return string.Compare(x.PartNumber, y.PartNumber);
            });
        }
    }
}
