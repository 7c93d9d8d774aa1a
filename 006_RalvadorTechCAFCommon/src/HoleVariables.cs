/*
 * Ordered list of named hole variables that HoleDesc fills and substitutes into templates; name
 * lookup returns the first match or null, and duplicates are not prevented.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// 穴の説明文の内変数を格納するクラス
    /// </summary>
    internal class HoleVariables {

        public int Count {
            get { return this._list.Count; }
        }

        public void Add(HoleVariable holeVariable) {
            _list.Add(holeVariable);
        }

        public void Add(string name, string value) {

            // The string overload ignores names not wrapped in angle brackets, e.g. "Size" is
            // dropped while "<Size>" is kept; the HoleVariable overload does no such check.
            if (!name.StartsWith("<")) { return; }
            if (!name.EndsWith(">")) { return; }

            HoleVariable hv = new HoleVariable();
            hv.Name = name;
            hv.Value = value;
            this._list.Add(hv);
        }

        public HoleVariable this[int index] {
            get { return this._list[index]; }
        }

        public HoleVariable this[string name] {
            get {
                for (int i = 0; i < this._list.Count; i++) {
                    if (this._list[i].Name.Equals(name)) {
                        return this._list[i];
                    }
                }
                return null;
            }
        }
        private List<HoleVariable> _list = new List<HoleVariable>();
    }
}
