namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Drawing-side counterpart of BraraTiaAssemblyDocument, reached through
    /// BraraTiaDocument.AsDrawingDocument. Sheets are looked up by name, and ActiveSheet refers to the
    /// sheet currently shown.
    /// </summary>
    public interface BraraTiaDrawingDocument
    {
        /// <summary>
        /// ドキュメントオブジェクトを返します。
        /// </summary>
        BraraTiaDocument Document { get; }


        /// <summary>
        /// シートを全て取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSheet[] GetSheets();


        /// <summary>
        /// 指定した名前のシートを返します。
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        BraraTiaSheet GetSheetByName(string name);


        /// <summary>
        /// アクティブシートを返します。
        /// </summary>
        BraraTiaSheet ActiveSheet { get; }



    }
}
