/*
 * Wraps a SolidWorks attribute and its owning feature behind BraraTiaAttribute. The parameters are
 * stored as one string in the attribute's "ParamString1" parameter, made of "name=value;"
 * segments. GetParams parses that string into SwAttributeParam objects. GetParamByName and
 * GetParamValueByName parse it again on every call and search the result, while AddParam appends a
 * segment and writes the string back.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// BRARATIAAttributeのSolidWorks版
    /// </summary>
    internal class SwAttribute : BraraTiaAttribute
    {
        #region "private変数"

        private SldWorks.Attribute _attribute = null;
        private SldWorks.Feature _feature = null;

        #endregion "private変数"

        #region "構築・破棄"

        public SwAttribute(SldWorks.Attribute attribute, SldWorks.Feature feature)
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

        #endregion "構築・破棄"

        #region "BraraTiaObjectメンバ"

        /// <summary>
        /// 属性名を取得または設定する
        /// </summary>
        public string Name
        {
            get
            {
                string name = this._attribute.GetName();

                // Only the part before the first underscore is returned; "Hole_3" gives "Hole",
                // and a name with no underscore is returned whole.
                int index = name.IndexOf("_");
                if (index >= 0)
                {
                    name = name.Substring(0, index);
                }

                return name;
            }
            // Renames the owning feature rather than the attribute, so the getter above still
            // reads the attribute's own name.
            set
            {
                this._feature.Name = value;
            }
        }

        /// <summary>
        /// オブジェクトのタイプを取得する
        /// </summary>
        public CadConst.ObjectType ObjectType
        {
            get
            {
                return CadConst.ObjectType.Attribute;
            }
        }

        #endregion "BraraTiaObjectメンバ"

        #region "公開メソッド"
        /// <summary>
        /// 属性に含まれるパラメータを取得する
        /// </summary>
        public BraraTiaAttributeParam[] GetParams()
        {
            // A missing parameter gives null, the same result as a parameter holding an empty
            // string.
            SldWorks.Parameter mParam = this._attribute.IGetParameter("ParamString1");
            if (mParam == null)
            {
                return null;
            }

            string paramString = (string)mParam.GetStringValue();
            mParam = null;

            if (String.IsNullOrEmpty(paramString))
            {
                return null;
            }


            // Example: "a=1;b=;c;" splits into "a=1", "b=", "c" and a trailing "", which the empty
            // check below skips.
            string[] splitParams = paramString.Split(';');
            if (splitParams.Length <= 0)
            {
                return null;
            }

            List<BraraTiaAttributeParam> params1 = new List<BraraTiaAttributeParam>();
            for (int i = 0; i < splitParams.Length; i++)
            {
                if (!String.IsNullOrEmpty(splitParams[i]))
                {
                    string[] splitParam = splitParams[i].Split('=');
                    string name = splitParam[0];
                    string value = string.Empty;

                    // "b=" and "c" both get an empty value, and for "x=1=2" only "1" is kept.
                    if (splitParam.Length >= 2)
                    {
                        value = splitParam[1];
                    }

                    BraraTiaAttributeParam param = new SwAttributeParam(name, value, this._attribute);

                    params1.Add(param);
                }
            }

            // Null rather than an empty array, so callers must check for null; GetParamByName
            // does.
            if (params1.Count <= 0)
            {
                return null;
            }

            return params1.ToArray();
        }

        /// <summary>
        /// 名前を指定して属性を取得する
        /// </summary>
        public BraraTiaAttributeParam GetParamByName(string name)
        {
            BraraTiaAttributeParam[] icAPs = this.GetParams();

            if (icAPs == null)
            {
                return null;
            }

            for (int i = 0; i < icAPs.Length; i++)
            {
                // Uses an ordinal, case-sensitive comparison and returns the first match, so with
                // duplicate names the earliest segment wins.
                if (icAPs[i].Name.Equals(name))
                {
                    return icAPs[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 属性にパラメータを追加する
        /// </summary>
        /// <param name="name">属性名</param>
        /// <param name="value">値</param>
        /// <returns>
        /// 追加に成功した場合はその SWMW属性パラメータ 、失敗した場合は null
        ///</returns>
        public BraraTiaAttributeParam AddParam(string name, string value)
        {
            CadUty.CheckAttributeParamString(name);
            CadUty.CheckAttributeParamString(value);

            SldWorks.Parameter mParam = this._attribute.IGetParameter("ParamString1");
            if (mParam == null)
            {
                return null;
            }

            string paramString = mParam.GetStringValue();
            // Appended without looking for an existing pair, so adding a name twice stores two
            // segments.
            paramString = paramString + name + "=" + value + ";";

            // The string is written to every configuration; a false result returns null and no
            // wrapper is made.
            if (mParam.SetStringValue2(paramString, (int)SwConst.swSetValueInConfiguration_e.swSetValue_InAllConfigurations, ""))
            {
                return new SwAttributeParam(name, value, this._attribute);
            }

            return null;
        }

        /// <summary>
        /// 特定名のパラメータの値を取得する
        /// </summary>
        public string GetParamValueByName(string name)
        {
            BraraTiaAttributeParam param = this.GetParamByName(name);

            if (param == null)
            {
                // A missing name and a stored empty value both give an empty string.
                return string.Empty;
            }

            return param.Value;
        }

        /// <summary>
        /// この属性が含まれるフィーチャを削除すると同時に、
        /// この属性自体も削除する。
        /// </summary>
        public bool Delete()
        {
            bool rtn = this._attribute.Delete(true);

            // Cleared whatever Delete returned, so any later member that reads the attribute
            // throws NullReferenceException.
            this._attribute = null;

            return rtn;
        }
        #endregion "公開メソッド"
    }
}
