/*
 * Declares a named attribute holding name/value parameters, which callers can list, look up by
 * name, add, or read directly as a value.
 */
namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 属性のインターフェースです。
    /// </summary>
    public interface BraraTiaAttribute : BraraTiaObject
    {
        string Name { get; set; }

        BraraTiaAttributeParam[] GetParams();
        BraraTiaAttributeParam GetParamByName(string name);
        BraraTiaAttributeParam AddParam(string name, string value);

        bool Delete();


        string GetParamValueByName(string name);

    }
}
