/*
 * Holds LimitParam entries in the order they were added and finds one by its LimitType through the
 * indexer.
 */
using System;
using System.Collections.Generic;

namespace SelectComp
{
    class LimitParams
    {
        private List<LimitParam> _list = new List<LimitParam>();

        public LimitParams()
        {
        }

        ~LimitParams()
        {
            _list.Clear(); _list = null;
        }

        public void Add(LimitParam param)
        {
            _list.Add(param);
        }
        /// <summary>
        /// 個數
        /// </summary>
        public int Count
        {
            get { return _list.Count; }
        }
        /// <summary>
        /// 索引項目
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public LimitParam this[LimitParam.LimitType type]
        {
            get
            {
                // The scan runs in insertion order, so when two entries share a type the first one
                // added wins.
                for (int i = 0; i < _list.Count; i++)
                {
                    if (_list[i].Type == type)
                    {
                        return _list[i];
                    }
                }
                // Null when no entry has the type, which includes an empty list, so callers must
                // check before use.
                return null;
            }
        }
    }
}
