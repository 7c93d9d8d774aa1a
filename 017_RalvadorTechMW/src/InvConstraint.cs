/*
 * Wraps Inventor objects behind the BraraTia interfaces. InvConstraint holds one geometric
 * constraint and its document, maps the Inventor constraint kind to CadConst.ConstraintType, and
 * reads the entities of the constraint's parent sketch. InvAttributeParam treats an Inventor
 * attribute's Value as a string of "name=value;" segments and edits only its own segment. Its
 * Value setter and Delete both start from RemoveParamInParamString, which removes the pair this
 * object knows, and then write the result back through SetStringToParam.
 */
using System;
using System.Collections.Generic;
using Inventor;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// BraraTiaConstraintのInventor版
    /// </summary>
    internal class InvConstraint : BraraTiaConstraint
    {
        #region "private変数"

        /// <summary>
        /// Passed on to every wrapper this class creates, so sketch lines, points and target
        /// objects resolve against the same document.
        /// </summary>
        internal Document _mDoc;
        private GeometricConstraint _gConstraint;

        #endregion "private変数"

        #region "構築・破棄"
        /// <summary>
        /// InvConstraintクラスを生成する
        /// </summary>
        /// <param name="constraint">ジオメトリック拘束オブジェクト</param>
        /// <param name="modelDoc">ドキュメント</param>
        public InvConstraint(object constraint, Document modelDoc)
        {
            // Only the constraint is checked; a null document is accepted and handed on to the
            // wrappers.
            if (constraint == null)
            {
                throw new ArgumentNullException();
            }

            // A direct cast, so an argument that is not a GeometricConstraint throws
            // InvalidCastException here rather than later.
            this._gConstraint = (GeometricConstraint)constraint;
            this._mDoc = modelDoc;
        }

        #endregion "構築・破棄"

        #region "公開プロパティ"
        /// <summary>
        /// 拘束タイプを取得する
        /// </summary>
        public CadConst.ConstraintType Type
        {
            get
            {
                // Eight Inventor constraint kinds are mapped; Concentric, HorizontalPoints and
                // VerticalPoints are never returned by this getter.
                switch (this._gConstraint.Type)
                {
                    case ObjectTypeEnum.kCoincidentConstraintObject:
                        //結合
                        return CadConst.ConstraintType.Coincident;
                    case ObjectTypeEnum.kCollinearConstraintObject:
                        //共線
                        return CadConst.ConstraintType.Colinear;
                    case ObjectTypeEnum.kFixConstraintObject:
                        //固定
                        return CadConst.ConstraintType.Fixed;
                    case ObjectTypeEnum.kHorizontalConstraintObject:
                        //水平
                        return CadConst.ConstraintType.Horizontal;
                    case ObjectTypeEnum.kVerticalConstraintObject:
                        //垂直
                        return CadConst.ConstraintType.Vertical;
                    case ObjectTypeEnum.kParallelConstraintObject:
                        //平行
                        return CadConst.ConstraintType.Parallel;
                    case ObjectTypeEnum.kDistanceConstraintObject:
                        //寸法
                        return CadConst.ConstraintType.Distance;
                    case ObjectTypeEnum.kMidpointConstraintObject:
                        //中点
                        return CadConst.ConstraintType.Middle;
                    // Any unlisted Inventor kind, such as a tangent or perpendicular constraint,
                    // falls through to Other.
                    default:
                        return CadConst.ConstraintType.Other;
                }
            }
        }
        /// <summary>
        /// 拘束対象の線分を取得する
        /// </summary>
        public BraraTiaSketchLine SketchLine
        {
            get
            {
                // The `as` cast yields null when the parent is not a Sketch, and the next line
                // then reads SketchEntities from it.
                Sketch sk = this._gConstraint.Parent as Sketch;

                SketchEntitiesEnumerator objs = sk.SketchEntities;
                if (objs == null || objs.Count == 0)
                {
                    return null;
                }

                // Inventor collections are 1-based, so the index runs from 1 to Count inclusive;
                // with three entities i takes 1, 2 and 3.
                for (int i = 1; i < (objs.Count + 1); i++)
                {
                    SketchEntity obj = objs[i];
                    if (obj != null)
                    {
                        // The first non-null entity is wrapped whatever its kind, and the scan
                        // stops there.
                        return new InvSketchLine(obj, sk, this._mDoc);
                    }
                }

                return null;
            }
        }
        /// <summary>
        /// 拘束対象の点を取得する
        /// </summary>
        public BraraTiaSketchPoint SketchPoint
        {
            get
            {
                Sketch sk = this._gConstraint.Parent as Sketch;
                
                SketchEntitiesEnumerator objs = sk.SketchEntities;
                if (objs == null || objs.Count == 0)
                {
                    return null;
                }
                SketchPoint item; //SketchEntitiesイテレータの取得変数
                for (int i = 1; i < (objs.Count + 1); i++)
                {
                    // Entities that are not SketchPoint give null from the `as` cast and are
                    // skipped, so the first point in collection order is returned.
                    item = objs[i] as SketchPoint;
                    if (item != null)
                    {
                        return new InvSketchPoint(item, sk, this._mDoc);
                    }
                }

                return null;
            }
        }

        public BraraTiaSketch Sketch
        {
            get
            {
                // The line is tried first and the point only when no line comes back; each
                // property rescans the sketch and builds a new wrapper on every call.
                BraraTiaSketchLine sLine = this.SketchLine;
                if (sLine != null)
                {
                    return sLine.Sketch;
                }

                BraraTiaSketchPoint sPoint = this.SketchPoint;
                if (sPoint != null)
                {
                    return sPoint.Sketch;
                }

                return null;
            }
        }

        #endregion "公開プロパティ"

        #region "公開メソッド"
        /// <summary>
        /// 拘束対象のオブジェクトを取得する
        /// </summary>
        public BraraTiaObject[] GetTargetObjects()
        {
            // Reads the same parent sketch as the properties above, and returns null instead of an
            // empty array when it has no entities.
            Sketch sk = this._gConstraint.Parent as Sketch;

            SketchEntitiesEnumerator objs = sk.SketchEntities;
            if (objs == null || objs.Count == 0)
            {
                return null;
            }

            List<BraraTiaObject> icObjs = new List<BraraTiaObject>();
            for (int i = 1; i < (objs.Count + 1); i++)
            {
                SketchEntity obj = objs[i];
                if (obj != null)
                {
                    // Every non-null entity is added here and `continue` skips the point and line
                    // checks below; InvUty.GetCadObject picks the wrapper type.
                    icObjs.Add(InvUty.GetCadObject(objs[i], this._mDoc));
                    continue;
                }

                SketchPoint item = objs[i] as SketchPoint;
                if (item != null)
                {
                    icObjs.Add(InvUty.GetCadObject(objs[i], this._mDoc));
                    continue;
                }

                SketchLine item2 = objs[i] as SketchLine;
                if (item2 != null)
                {
                    icObjs.Add(InvUty.GetCadObject(objs[i], this._mDoc));
                    continue;
                }
            }

            // An empty result is reported as null, matching the early return above.
            if (icObjs.Count == 0)
            {
                return null;
            }

            return icObjs.ToArray();
        }

        /// <summary>
        /// 拘束を削除する
        /// </summary>
        public void Delete()
        {
            // The parent of the constraint is read as an Inventor Sketch. The value is unused.
            Sketch sk = this._gConstraint.Parent as Sketch;

            // Removes the constraint from the Inventor model; this wrapper keeps its reference
            // afterwards.
            this._gConstraint.Delete();
        }

        #endregion "公開メソッド"

        #region "オーバーライド"
        /// <summary>
        /// 文字列化する
        /// </summary>
        public override string ToString()
        {
            // Builds its text from the Type getter, so an unmapped constraint prints as
            // "Constraint: Other".
            return "Constraint: " + this.Type.ToString();
        }

        #endregion "オーバーライド"
    }

    /// <summary>
    /// BraraTiaAttributeParamのInventor版
    /// </summary>
    internal class InvAttributeParam : BraraTiaAttributeParam
    {
        #region "private変数"
        private AttributeSet _attributeSet;
        /// <summary>
        /// Set only by the second constructor; every read and write of the parameter string goes
        /// through this attribute.
        /// </summary>
        internal Inventor. Attribute _attribute;

        private string _name = string.Empty;
        private string _value = string.Empty;

        #endregion "private変数"

        #region "構築・破棄"

        /// <summary>
        /// InvAttributeParamクラスを生成する
        /// </summary>
        /// <param name="name">属性名</param>
        /// <param name="value">値</param>
        /// <param name="attributeSet">属性セット</param>
        public InvAttributeParam(string name, string value, AttributeSet attributeSet)
        {
            // A null or empty name throws; a null value is allowed and stored as given.
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is empty");
            }
            if (attributeSet == null)
            {
                throw new ArgumentNullException("attribute");
            }

            // This constructor stores only the set and leaves _attribute null, so SetStringToParam
            // returns false for objects built this way.
            this._name = name;
            this._value = value;
            this._attributeSet = attributeSet;
        }

        /// <summary>
        /// InvAttributeParamクラスを生成する
        /// </summary>
        /// <param name="name">属性名</param>
        /// <param name="value">値</param>
        /// <param name="attribute">属性</param>
        public InvAttributeParam(string name, string value, Inventor.Attribute attribute)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is empty");
            }
            if (attribute == null)
            {
                throw new ArgumentNullException("attribute");
            }

            this._name = name;
            this._value = value;
            this._attribute = attribute;
        }

        #endregion "構築・破棄"

        #region "BraraTiaAttributeParamメンバ"

        /// <summary>
        /// 属性名を取得する
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// 値を取得する
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Runs first so that a value failing CadUty's check throws before the attribute is
                // touched.
                CadUty.CheckAttributeParamString(value);

                this.UpdateParamInParamString(value);
                // The new string is the attribute text without this pair, followed by the pair
                // with the new value; a failed write throws ApplicationException and keeps the old
                // value.
                if (!this.SetStringToParam(this.UpdateParamInParamString(value)))
                {
                    throw new System.ApplicationException();
                }


                // Updated only after a successful write, because RemoveParamInParamString finds
                // the old pair through the current _value.
                this._value = value;
            }
        }

        /// <summary>
        /// 属性パラメータを削除する
        /// </summary>
        /// <returns>成功した場合はtrue</returns>
        public bool Delete()
        {
            // Example: with "a=1;b=2;", name "a" and value "1", the remaining string is "b=2;".
            string paramString = this.RemoveParamInParamString();

            // When this pair was the only content the attribute is cleared and the call counts as
            // success even though SetStringToParam is not used.
            if (string.IsNullOrEmpty(paramString))
            {
                _attribute.Value = string.Empty;
                _attributeSet = null;
                _attribute = null;

                return true;
            }

            bool rtn = this.SetStringToParam(paramString);

            // Both references are dropped whether or not the write worked, so the object cannot
            // write to the attribute again.
            _attributeSet = null;
            _attribute = null;

            return rtn;
        }

        #endregion "BRARATIAAttributeParamメンバ"

        #region "非公開メソッド"

        /// <summary>
        /// パラメータ文字列を属性にセットする
        /// </summary>
        /// <param name="paramString">設定するパラメータ文字列</param>
        private bool SetStringToParam(string paramString)
        {
            if (_attribute == null)
            {
                return false;
            }

            _attribute.Value = paramString;

            return true;
        }

        /// <summary>
        /// パラメータを含んだパラメータ文字列を取得する
        /// </summary>
        private string UpdateParamInParamString(string value)
        {
            // Example: "a=1;b=2;" with name "a", old value "1" and new value "5" becomes "b=2;"
            // and then "b=2;a=5;", so the edited pair moves to the end.
            string currentParamString = this.RemoveParamInParamString();

            string newParamString =
                    currentParamString + this._name + "=" + value + ";";

            return newParamString;
        }

        private string RemoveParamInParamString()
        {
            string currentParamString = _attribute.Value.ToString();

            if (string.IsNullOrEmpty(currentParamString))
            {
                return string.Empty;
            }

            // The leading ";" makes the first pair match the same ";name=value;" pattern as the
            // others; Substring(1) below removes it again.
            string newParamString = ";" + currentParamString;

            // Only an exact name and old-value match is removed; the second Replace also removes a
            // bare "name;" segment that has no value.
            newParamString = newParamString.Replace(";" + this._name + "=" + this._value + ";", ";");
            newParamString = newParamString.Replace(";" + this._name + ";", ";");

            newParamString = newParamString.Substring(1);

            return newParamString;
        }

        #endregion "非公開メソッド"

        #region "オーバーライド"
        /// <summary>
        /// 文字列化する
        /// </summary>
        public override string ToString()
        {
            // Reads the cached name and value and does not re-read the attribute.
            return this.Name + "=" + this.Value;
        }

        #endregion "オーバーライド"
    }
}
