using System.Collections.Generic;

namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// The groups of part rows, one per top-level BOM item, in BOM order.
    /// </summary>
    class PartTable
    {
        private List<PartRows> _list = new List<PartRows>();

        public void Add(PartRows partRows)
        {
            _list.Add(partRows);
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public PartRows this[int index]
        {
            get
            {
                return _list[index];
            }
        }
    }
}
