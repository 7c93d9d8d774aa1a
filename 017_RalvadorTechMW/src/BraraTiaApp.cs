namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 機械アプリケーションのインターフェースです。
    /// </summary>
    public interface BraraTiaApp
    {
        BraraTiaDocument ActiveDocument { get; }

        /// <summary>
        /// The extension strings are compared against file names by the Is...FileName methods.
        /// </summary>
        string PartFileExtension { get; }

        string AssemblyFileExtension { get; }

        string[] DrawingFileExtensions { get; }

        CadConst.CadType CadType { get; }

        /// <summary>
        /// ねじ込みモデルを表現できるか否か
        /// </summary>
        bool CanThreadExpress { get; }


        /// <summary>
        /// ドキュメントオブジェクトを作ります。
        /// </summary>
        /// <param name="documentType"></param>
        /// <returns></returns>
        BraraTiaDocument NewDocument(CadConst.DocumentType documentType);


        /// <summary>
        /// ドキュメントオブジェクトを作ります。
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="templateFileName"></param>
        /// <returns></returns>
        BraraTiaDocument NewDocument(CadConst.DocumentType documentType, string templateFileName);


        BraraTiaDocument OpenDocument(string fileName);


        BraraTiaDocument[] GetDocuments();


        /// <summary>
        /// ウィンドーを整列表示します。
        /// </summary>
        /// <param name="windowType">0:縦方向に整列する 1:横方向に整列する 2:カスケード表示</param>
        void ArrangeWindows(int windowType);


        /// <summary>
        /// 指定したアセンブリに含まれるパートファイル名を返します。
        /// </summary>
        /// <param name="assemblyFileName"></param>
        /// <returns></returns>
        string[] GetPartFileNames(string assemblyFileName);


        /// <summary>
        /// 指定した親ファイル内にある指定したファイルを、新しいファイルに置き換えます。
        /// （置換対象は子ファイル）
        /// </summary>
        /// <param name="parentFileName"></param>
        /// <param name="oldFileName"></param>
        /// <param name="newFileName"></param>
        void ReplacePartFile(string parentFileName, string oldFileName, string newFileName);


        bool IsPartFileName(string fileName);


        bool IsAssemblyFileName(string fileName);


        bool IsDrawingFileName(string fileName);


        CadConst.HoleType[] GetEnableHoles();


        /// <summary>
        /// Each flag adds that file kind to the file-dialog filter string.
        /// </summary>
        string GetFilePatternString(bool needPart, bool needAssembly, bool needDrawing);



    }
}
