/*
 * Keeps an ordered list of BomColumnFormat entries and finds, renames or flags them by display
 * name or by field name. Name lookups scan from the start and stop at the first match, so a
 * repeated name only ever reaches its earliest entry. ToStringArray turns each entry into a string
 * in list order, and FromStrings builds a new collection from such an array.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// Contains a collection of ColumnFormat instances.
    /// </summary>
    class BomColumnFormats
    {
        /// <summary>
        /// Backing list, whose order is the column order used by the int indexer, Insert and
        /// ToStringArray.
        /// </summary>
        private List<BomColumnFormat> _list = new List<BomColumnFormat>();

        public void Add(BomColumnFormat bcf)
        {
            _list.Add(bcf);
        }

        /// <summary>
        /// 依顯示名稱取得 BomColumnFormat  (Indexer)
        /// </summary>
        /// <param name="displayName"></param>
        /// <returns>傳回 null 表示找不到</returns>
        public BomColumnFormat this[string displayName]
        {
            get
            {
                for (int i = 0; i < _list.Count; i++)
                {
                    // The == operator compares strings ordinally and case-sensitively, so "Qty"
                    // does not match "QTY".
                    if (_list[i].DisplayName == displayName)
                    {
                        return _list[i];
                    }
                }
                return null;
            }
        }

        public BomColumnFormat this[int index]
        {
            get
            {
                // The index goes straight to List, so a value outside 0 to Count-1 throws
                // ArgumentOutOfRangeException.
                return _list[index];
            }
        }

        public void Insert(int index, BomColumnFormat bcf)
        {
            // The index may equal Count, which appends the entry, and any larger value throws.
            _list.Insert(index, bcf);
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public void Clear()
        {
            _list.Clear();
        }

        /// <summary>
        /// 標記要使用的欄位
        /// </summary>
        /// <param name="displayName">要標記的欄位名稱</param>
        /// <param name="used"></param>
        /// <returns>傳回 false 表示找不到欄位</returns>
        public bool MarkUsed(string displayName, bool used)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].DisplayName == displayName)
                {
                    // Only the first entry with this name is changed, and any later duplicates
                    // keep their flag.
                    _list[i].Used = used;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 改變顯示的欄位名稱
        /// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <returns>傳回 false 表示找不到欄位名稱</returns>
        public bool RenameDisplayName(string oldName, string newName)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].DisplayName == oldName)
                {
                    // Afterwards the entry is found only by newName, and if an earlier entry
                    // already has newName, lookups by that name return the earlier one.
                    _list[i].DisplayName = newName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 取得彙整字串陣列
        /// </summary>
        /// <returns></returns>
        public string[] ToStringArray()
        {
            List<string> list = new List<string>();
            for (int i = 0; i < _list.Count; i++)
            {
                list.Add(_list[i].ToString());
            }
            return list.ToArray();
        }

        /// <summary>
        /// 取得所使用欄位數量
        /// </summary>
        /// <returns></returns>
        public int UsedColumnCount
        {
            get
            {
                // The count is rebuilt on every read by scanning the whole list.
                int count = 0;
                for (int i = 0; i < _list.Count; i++)
                {
                    if (_list[i].Used)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// 由彙整字串陣列來建構 BomColumnFormats
        /// </summary>
        /// <param name="strings"></param>
        /// <returns></returns>
        public static BomColumnFormats FromStrings(String[] strings)
        {
            // A null or empty array yields null rather than an empty collection, so callers must
            // check the result.
            if (strings == null || strings.Length == 0)
            {
                return null;
            }
            BomColumnFormats bcfs = new BomColumnFormats();
            for (int i = 0; i < strings.Length; i++)
            {
                BomColumnFormat bcf = BomColumnFormat.FromString(strings[i]);
                // Strings that FromString cannot turn into an entry are dropped, so Count can be
                // smaller than strings.Length.
                if (bcf != null)
                {
                    bcfs.Add(bcf);
                }
            }
            return bcfs;
        }

        /// <summary>
        /// 以對應SolidWorks的欄位屬性名稱取得BomColumnFormat實例
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public BomColumnFormat GetByFieldName(string fieldName)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                // This matches on FieldName rather than DisplayName, so it still finds an entry
                // after RenameDisplayName.
                if (_list[i].FieldName == fieldName)
                {
                    return _list[i];
                }
            }
            return null;
        }
    }
}
