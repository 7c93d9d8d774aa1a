/*
 * Exposes one Inventor attribute as a parameter list kept in its Value string. GetParams parses
 * that string again on every call, and GetParamByName and GetParamValueByName build on it, so each
 * lookup sees the current text. AddParam only appends text, and every InvAttributeParam it returns
 * shares the same attribute object. Renaming goes to the owning feature rather than the attribute,
 * and Delete ends the wrapper's use.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// BraraTiaAttributeのInventor版。パラメータは属性の値に "name=value;" の並びで保持する。
    /// </summary>
    internal class InvAttribute : BraraTiaAttribute
    {
        /// <summary>
        /// Delete clears this field, and every member except ObjectType reads it, so the wrapper
        /// cannot be used after Delete.
        /// </summary>
        private Inventor.Attribute _attribute = null;
        /// <summary>
        /// Only the Name setter uses the feature.
        /// </summary>
        private Inventor.PartFeature _feature = null;

        public InvAttribute(Inventor.Attribute attribute, Inventor.PartFeature feature)
        {
            if (attribute == null)
            {
                throw new ArgumentNullException("attribute");
            }
            if (feature == null)
            {
                throw new ArgumentNullException("feature");
            }
            this._attribute = attribute;
            this._feature = feature;
        }

        /// <summary>
        /// 属性名を取得する。設定はSwAttributeと同じく、属性を持つフィーチャの名前を変える。
        /// </summary>
        public string Name
        {
            get { return this._attribute.Name; }
            set { this._feature.Name = value; }
        }

        /// <summary>
        /// 属性に含まれるパラメータを格納順に取得する。空の場合はnull。
        /// </summary>
        public BraraTiaAttributeParam[] GetParams()
        {
            // A null Value counts as empty, so an attribute that was never given parameters
            // returns null, just like one holding "".
            string paramString = this._attribute.Value == null ? null : this._attribute.Value.ToString();
            if (String.IsNullOrEmpty(paramString))
            {
                return null;
            }
            List<BraraTiaAttributeParam> params1 = new List<BraraTiaAttributeParam>();
            // Empty pieces are skipped, which absorbs the trailing ';' that each entry carries:
            // "a=1;b;" splits into "a=1", "b" and "", and yields a="1" and b="".
            foreach (string eachParam in paramString.Split(';'))
            {
                if (!String.IsNullOrEmpty(eachParam))
                {
                    string[] splitParam = eachParam.Split('=');
                    // A piece with no '=' gets an empty value rather than failing.
                    string value = splitParam.Length >= 2 ? splitParam[1] : string.Empty;
                    params1.Add(new InvAttributeParam(splitParam[0], value, this._attribute));
                }
            }
            // A string such as ";;" has no non-empty piece, so it also gives null rather than an
            // empty array.
            if (params1.Count <= 0)
            {
                return null;
            }
            return params1.ToArray();
        }

        /// <summary>
        /// 名前が一致する最初のパラメータを取得する。
        /// </summary>
        public BraraTiaAttributeParam GetParamByName(string name)
        {
            BraraTiaAttributeParam[] attrParams = this.GetParams();
            if (attrParams == null)
            {
                return null;
            }
            for (int i = 0; i < attrParams.Length; i++)
            {
                // The comparison is exact and case-sensitive. With duplicate names, which AddParam
                // allows, the earliest entry wins.
                if (attrParams[i].Name.Equals(name))
                {
                    return attrParams[i];
                }
            }
            return null;
        }

        /// <summary>
        /// パラメータを末尾に追加する。同じ名前があっても追加する。
        /// </summary>
        public BraraTiaAttributeParam AddParam(string name, string value)
        {
            CadUty.CheckAttributeParamString(name);
            CadUty.CheckAttributeParamString(value);
            // The new entry is appended as text: a Value of "a=1;" followed by AddParam("b", "2")
            // becomes "a=1;b=2;".
            string paramString = this._attribute.Value == null ? string.Empty : this._attribute.Value.ToString();
            this._attribute.Value = paramString + name + "=" + value + ";";
            return new InvAttributeParam(name, value, this._attribute);
        }

        /// <summary>
        /// パラメータの値を取得する。無い場合は空文字列。
        /// </summary>
        public string GetParamValueByName(string name)
        {
            BraraTiaAttributeParam param = this.GetParamByName(name);
            if (param == null)
            {
                // A missing parameter and one stored as "name=" or as a bare "name" both give an
                // empty string.
                return string.Empty;
            }
            return param.Value;
        }

        public bool Delete()
        {
            // If the Inventor call throws, the exception propagates and the field stays set;
            // otherwise the method returns true.
            this._attribute.Delete();
            this._attribute = null;
            return true;
        }

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Attribute; }
        }
    }
}
