/*
 * Collects the components that carry hole-reference file properties and answers queries over them.
 * FromComponents reads properties from each component's own document and keeps only the components
 * that have both HolePosition and TapSize. The other methods filter or summarize the kept list.
 * They select by tap size, by component name and index, or return the distinct tap sizes.
 */
using System;
using System.Collections.Generic;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RefHole
{
    /// <summary>BraraTiaDocument.GetFileProperty("HolePosition")の結果</summary>
    internal class RefComponents
    {
        private List<RefComponent> _list = new List<RefComponent>();

        public void Add(RefComponent refComponent)
        {
            this._list.Add(refComponent);
        }

        public int Count
        {
            get { return this._list.Count; }
        }

        public RefComponent this[int index]
        {
            get { return this._list[index]; }
            set { this._list[index] = value; }
        }

        public HoleTypePart[] GetHoleTypeParts()
        {
            List<HoleTypePart> htps = new List<HoleTypePart>();

            for (int i = 0; i < this._list.Count; i++)
            {
            }

            return htps.ToArray();
        }

        /// <summary>
        /// The returned collection is new, but it holds the same RefComponent objects, so a change
        /// to an entry shows in both collections.
        /// </summary>
        public RefComponents GetRefComponentsByTapSize(string tapSize)
        {
            RefComponents refComponents = new RefComponents();

            for (int i = 0; i < this._list.Count; i++)
            {
                if (this._list[i].Property.TapSize.Equals(tapSize))
                {
                    refComponents.Add(this._list[i]);
                }
            }

            return refComponents;
        }

        /// <summary>名前とインデックスで検索する</summary>
        public RefComponent GetRefComponentByNameAndIndex(string name, int index)
        {
            for (int i = 0; i < this._list.Count; i++)
            {
                if (this._list[i].Component.Name.Equals(name)
                    && this._list[i].Component.Index == index)
                {
                    return this._list[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Duplicates are dropped before sorting. For example, M6, M4, M6 gives {"M4","M6"}.
        /// List&lt;string&gt;.Sort uses the default comparer, which is culture-sensitive, so the
        /// order is alphabetical and not numeric: "M10" sorts before "M4".
        /// </summary>
        public string[] GetTapSizes()
        {
            List<string> sizes = new List<string>();
            for (int i = 0; i < this._list.Count; i++)
            {
                string s = this._list[i].Property.TapSize;
                if (!sizes.Contains(s))
                {
                    sizes.Add(s);
                }
            }
            sizes.Sort();
            return sizes.ToArray();
        }

        #region Parsing

        /// <summary>
        /// componentsがnullまたはICadComponentが取得出来なかった場合に
        /// NullReferenceException発生。
        /// </summary>
        /// <param name="components"></param>
        /// <returns></returns>
        public static RefComponents FromComponents(BraraTiaComponent[] components)
        {
            RefComponents refComponents = new RefComponents();

            for (int i = 0; i < components.Length; i++)
            {
                BraraTiaDocument doc = components[i].SelfDocument;

                //位置プロパティ取得
                string prop = doc.GetFileProperty("HolePosition");

                //タップサイズ取得
                string tap = doc.GetFileProperty("TapSize");

                // These three properties are not checked, so an empty or missing value is passed
                // on to RefComponentProperty.FromStrings unchanged.
                string pLength = doc.GetFileProperty("PinLength");
                string uDia = doc.GetFileProperty("UpDia");
                string dDia = doc.GetFileProperty("DownDia");

                // Only position and tap size decide whether a component is kept. A component that
                // lacks either one is skipped without an error, so the result can be shorter than
                // the input array or empty.
                if (!string.IsNullOrEmpty(prop) && !string.IsNullOrEmpty(tap))
                {
                    RefComponentProperty cp = RefComponentProperty.FromStrings(
                        prop, tap, pLength, uDia, dDia);
                    RefComponent com = new RefComponent();
                    com.Component = components[i];
                    com.Property = cp;

                    refComponents.Add(com);
                }
            }

            return refComponents;
        }

        #endregion
    }
}
