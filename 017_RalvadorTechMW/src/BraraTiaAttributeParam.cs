namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 属性値のインターフェースです。
    /// </summary>
    public interface BraraTiaAttributeParam
    {
        /// <summary>
        /// Read-only; a param is renamed only by deleting it and adding a new one.
        /// </summary>
        string Name { get; }

        string Value { get; set; }

        /// <summary>
        /// 属性値を削除します。
        /// </summary>
        /// <returns></returns>
        bool Delete();


    }
}
