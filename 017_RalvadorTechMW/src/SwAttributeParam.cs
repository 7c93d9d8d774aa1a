using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// One parameter of a SolidWorks attribute: the entry "name=value;" in the attribute's string
    /// parameter ParamString1, where SwAttribute keeps all its parameters.
    /// </summary>
    internal class SwAttributeParam : BraraTiaAttributeParam
    {
        /// <summary>
        /// Delete clears this field, so the parameter cannot be used after it.
        /// </summary>
        private SldWorks.Attribute _attribute;
        private string _name;
        private string _value;

        public SwAttributeParam(string name, string value, SldWorks.Attribute attribute)
        {
            if (String.IsNullOrEmpty(name))
                throw new ArgumentException("name is empty");
            if (attribute == null)
                throw new ArgumentNullException("attribute");

            _name = name;
            _value = value;
            _attribute = attribute;
        }

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Setting removes the old entry and appends the new one, so "a=1;b=2;" with a set to 5 becomes
        /// "b=2;a=5;".
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                CadUty.CheckAttributeParamString(value);
                if (!SetParamString(RemoveParam() + _name + "=" + value + ";"))
                    throw new ApplicationException();
                _value = value;
            }
        }

        public bool Delete()
        {
            bool rtn = SetParamString(RemoveParam());
            _attribute = null;
            return rtn;
        }

        private bool SetParamString(string paramString)
        {
            SldWorks.Parameter param = _attribute.IGetParameter("ParamString1");
            return param != null && param.SetStringValue2(paramString, (int)SwConst.swSetValueInConfiguration_e.swSetValue_InAllConfigurations, "");
        }

        /// <summary>
        /// The parameter string without this entry; the entry is matched by name and the value it
        /// had, and a bare "name;" entry is removed too.
        /// </summary>
        private string RemoveParam()
        {
            string paramString = ";" + _attribute.IGetParameter("ParamString1").GetStringValue();
            paramString = paramString.Replace(";" + _name + "=" + _value + ";", ";").Replace(";" + _name + ";", ";");
            return paramString.Substring(1);
        }
    }
}
