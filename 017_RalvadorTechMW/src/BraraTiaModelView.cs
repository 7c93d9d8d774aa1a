namespace Ralvador.Tech.MW
{
    /// <summary>
    /// A named, stored view orientation; Transform gives its viewing matrix.
    /// </summary>
    public interface BraraTiaModelView
    {
        /// <summary>
        /// 名前を返します。
        /// </summary>
        string Name { get; }


        /// <summary>
        /// モデルビューの変換行列を取得します。
        /// </summary>
        CadTransform Transform { get; }


        /// <summary>
        /// モデルビューを削除します。
        /// </summary>
        /// <returns></returns>
        void Delete();



    }
}
