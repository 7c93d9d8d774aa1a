namespace Ralvador.Tech.MW
{
    /// <summary>
    /// ノートを描画する文字を表すインターフェースです。
    /// </summary>
    public interface BraraTiaNote
    {

        /// <summary>
        /// 名前を返します。
        /// </summary>
        string Name { get; set; }


        /// <summary>
        /// ノートの文字列
        /// </summary>
        string Text { get; set; }


        /// <summary>
        /// 文字列を削除します。
        /// </summary>
        /// <returns></returns>
        bool Delete();


    }
}
