/*
 * Wraps a list of target edges, adding lookup and flag updates by name to indexed access and
 * removal.
 */
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.RecogFeature
{
    internal class TargetEdgeList
    {
        private List<TargetEdge> _list = new List<TargetEdge>(0);

        public void Add(TargetEdge edge)
        {
            _list.Add(edge);
        }

        public int Count => _list.Count;

        public TargetEdge this[int index]
        {
            get { return _list[index]; }
            set { _list[index] = value; }
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
        }

        /// <summary>
        /// Only the first edge whose name matches is changed, and a name that matches nothing
        /// changes nothing.
        /// </summary>
        public void SetUse(string name, bool use)
        {
            for (var i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    _list[i].Use = use;

                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first match by ordinal string equality, or null when nothing matches, so
        /// callers must check for null.
        /// </summary>
        public TargetEdge GetByName(string name)
        {
            for (var i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    return _list[i];
                }
            }

            return null;
        }
    }
}
