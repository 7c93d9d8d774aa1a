using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 機械アプリケーションのドキュメントのインターフェースです。
    /// </summary>
    [Guid("DE3B4B42-7E1E-4f72-A5B2-A13051E58D96")]
    public interface BraraTiaDocument
    {
        /// <summary>
        /// フルパスファイル名を取得します。
        /// </summary>
        string FullFileName { get; }


        /// <summary>
        /// ドキュメントの種類を取得します。
        /// </summary>
        CadConst.DocumentType DocumentType { get; }


        /// <summary>
        /// アクティブな構成を取得・設定します。
        /// </summary>
        BraraTiaConfiguration Configuration { get; set; }


        /// <summary>
        /// 表示されている視点を返します。
        /// </summary>
        CadViewTransform ViewTransform { get; set; }


        /// <summary>
        /// フィーチャーの数を返します。
        /// </summary>
        int FeatureCount { get; }


        /// <summary>
        /// 単位を取得します。
        /// </summary>
        CadConst.UnitType UnitType { get; }


        /// <summary>
        /// スケッチを編集中か否か
        /// </summary>
        bool IsEditing { get; }


        /// <summary>
        /// 選択モードを取得・設定します。
        /// </summary>
        CadConst.SelectionModeType SelectionMode { get; set; }


        /// <summary>
        /// BraraTiaAssemblyDocumentオブジェクトに変換して返します。
        /// アセンブリドキュメントでなければ例外。
        /// </summary>
        BraraTiaAssemblyDocument AsAssemblyDocument { get; }


        /// <summary>
        /// 図面オブジェクトを返却します
        /// </summary>
        BraraTiaDrawingDocument AsDrawingDocument { get; }


        #region 原点

        /// <summary>
        /// ドキュメントに対応するコンポーネントを返す
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent GetSelfComponent();



        #endregion

        #region 5.メソッド


        /// <summary>
        /// ドキュメント内にあるポイントを取得します
        /// </summary>
        /// <returns>ドキュメント内にあるポイント</returns>
        CadPoint[] GetPoints();


        /// <summary>
        /// 選択されているオブジェクトを配列で返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaObject[] GetSelectedObjects();


        /// <summary>
        /// インタラクティブな状態にします。
        /// </summary>
        /// <returns></returns>
        bool StartInteractiveSelect();


        /// <summary>
        /// インタラクティブな状態を終了します。
        /// </summary>
        /// <returns></returns>
        bool StopInteractiveSelect();


        /// <summary>
        /// 構成の一覧を返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaConfiguration[] GetConfigurations();


        /// <summary>
        /// 構成の名前に基づいて構成を返します。
        /// </summary>
        /// <param name="configurationName"></param>
        /// <returns></returns>
        BraraTiaConfiguration GetConfigurationByName(string configurationName);


        /// <summary>
        /// 指定した名前のオブジェクトを返します。
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        BraraTiaObject GetObjectByName(string objectName, CadConst.ObjectType objectType);


        /// <summary>
        /// 指定したレイに一致する面を全て返します。
        /// firstFaceOnlyがtrueの場合は最初の一個だけ返します。
        /// </summary>
        /// <param name="point"></param>
        /// <param name="vector"></param>
        /// <param name="firstFaceOnly"></param>
        /// <returns></returns>
        BraraTiaFace[] GetFacesByRay(CadPoint point, CadVector vector, bool firstFaceOnly);


        /// <summary>
        /// フィーチャーを全て取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaFeature[] GetFeatures();


        /// <summary>
        /// 指定したインデックスのフィーチャーを取得します。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        BraraTiaFeature GetFeatureByIndex(int index);


        /// <summary>
        /// 最後に作成したフィーチャーを取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaFeature GetLastFeature();


        /// <summary>
        /// 平面を取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaPlane[] GetPlanes();

        /// <summary>
        /// 軸線を取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaAxis[] GetAxes();


        /// <summary>
        /// オブジェクトの選択を解除します。
        /// </summary>
        void ClearSelection();


        /// <summary>
        /// 編集状態のスケッチを返します。
        /// 編集状態にない場合はnullを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketch GetActiveSketch();

        /// <summary>
        /// ビューを指定された向きにします。
        /// </summary>
        /// <param name="type">向きの種類</param>
        void SetViewOrientation(CadConst.ViewOrientationType type);


        /// <summary>
        /// ビューにフィットさせます。
        /// </summary>
        void ViewFit();


        /// <summary>
        /// 指定した面にフィットさせます。
        /// </summary>
        /// <param name="face"></param>
        void ViewFit(BraraTiaFace face);
        
        
        /// <summary>
        /// 再構築を行います。
        /// </summary>
        void Rebuild();


        /// <summary>
        /// 強制的に再構築を行います。
        /// </summary>
        void ForceRebuild();



        /// <summary>
        /// 編集できる（アクティブな）状態にします。
        /// </summary>
        void Activate();


        /// <summary>
        /// 上書き保存します。
        /// </summary>
        void Save();


        /// <summary>
        /// 名前を付けて保存します。
        /// 存在するファイルを指定したら、上書きされます。
        /// 成功したかの成否を返します。
        /// </summary>
        /// <param name="fullFileName"></param>
        /// <returns></returns>
        bool SaveAs(string fullFileName);


        /// <summary>
        /// 文書を閉じます。
        /// </summary>
        void Close();


        /// <summary>
        /// 指定したプロパティ値を取得します。
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        string GetFileProperty(string propertyName);


        /// <summary>
        /// 指定したプロパティ値を設定します。
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        bool SetFileProperty(string propertyName, string value);


        /// <summary>
        /// 指定したプロパティを削除します。
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        bool DeleteFileProperty(string propertyName);


        /// <summary>
        /// 指定したホールセット名のフィーチャーを削除します。
        /// </summary>
        /// <param name="holeSetName"></param>
        void DeleteHoleSet(string holeSetName);


        /// <summary>
        /// 表示を更新します。
        /// </summary>
        void UpdateScreen();

        /// <summary>
        /// スケッチ点を入力するコマンドを開始します。
        /// </summary>
        bool StartSketchPointCommand(string title);


        /// <summary>
        /// 指定した名前の構成をアクティブにします。
        /// </summary>
        /// <param name="configurationName"></param>
        /// <returns></returns>
        bool SetConfigurationByName(string configurationName);


        /// <summary>
        /// 指定した面上の中心と半径の穴を埋めます。
        /// </summary>
        /// <param name="centerX"></param>
        /// <param name="centerY"></param>
        /// <param name="centerZ"></param>
        /// <param name="radius"></param>
        /// <param name="face"></param>
        /// <returns></returns>
        bool BuryHole(double centerX, double centerY, double centerZ, double radius, BraraTiaFace face);

        #endregion

    }
}
