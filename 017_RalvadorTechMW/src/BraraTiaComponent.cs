using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 部品、アセンブリ、コンポーネントのインターフェースです。
    /// </summary>
    [Guid("04588168-F6A7-49f3-9798-0C8AB59CD718")]
    public interface BraraTiaComponent : BraraTiaObject
    {
        #region プロパティ

        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }

        /// <summary>
        /// 名前を取得します。
        /// </summary>
        string Name { get; }


        /// <summary>
        /// コンポーネント番号を返します。
        /// </summary>
        int Index { get; }


        /// <summary>
        /// 抑制状態を取得・設定します。
        /// </summary>
        bool Supressed { get; set; }

        /// <summary>
        /// 固定状態を取得・設定します。
        /// </summary>
        bool Fixed { get; set; }


        /// <summary>
        /// 変換マトリックスを取得・設定します。
        /// 親側の座標系での値を返します。
        /// </summary>
        CadTransform Transform { get; set; }


        /// <summary>
        /// 子ドキュメントを返します。
        /// </summary>
        BraraTiaDocument SelfDocument { get; }


        /// <summary>
        /// 親ドキュメントを返します。
        /// </summary>
        BraraTiaDocument ParentDocument { get; }


        /// <summary>
        /// 重心を返します。
        /// </summary>
        /// <returns></returns>
        CadPoint CenterOfGravity { get; }


        /// <summary>
        /// 体積を返します。
        /// </summary>
        double Volume { get; }


        /// <summary>
        /// 原点を取得・設定します。
        /// </summary>
        CadPoint Origin { get; set; }


        /// <summary>
        /// Ｘ軸方向ベクトルを取得・設定します。
        /// </summary>
        CadVector XVector { get; set; }

        /// <summary>
        /// Ｙ軸方向ベクトルを取得・設定します。
        /// </summary>
        CadVector YVector { get; set; }


        /// <summary>
        /// Ｚ軸方向ベクトルを取得・設定します。
        /// </summary>
        CadVector ZVector { get; set; }



        /// <summary>
        /// 配下の面オブジェクトを返します。
        /// selectedがtrueの場合は選択された面集合を返しますが、
        /// 選択されているものがアセンブリの場合は中身の部品面を返します
        /// </summary>
        /// <param name="selected"></param>
        /// <returns></returns>
        BraraTiaFace[] GetFaces(bool selectedOnly);


        /// <summary>
        /// 配下のエッジオブジェクトを返します
        /// selectedがtrueの場合は選択されたエッジ集合を返しますが、
        /// 選択されているものがアセンブリの場合は中身の部品エッジを返します
        /// </summary>
        /// <param name="selected"></param>
        /// <returns></returns>
        BraraTiaEdge[] GetEdges(bool selectedOnly);


        /// <summary>
        /// 配下の頂点オブジェクトを返します。
        /// selectedがtrueの場合は選択された頂点集合を返しますが、
        /// 選択されているものがアセンブリの場合は中身の部品頂点を返します
        /// </summary>
        /// <param name="selected"></param>
        /// <returns></returns>
        BraraTiaVertex[] GetVertices(bool selectedOnly);


        /// <summary>
        /// 配下の子コンポーネントを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent[] GetChildren();


        /// <summary>
        /// 親コンポーネントを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent GetParent();


        /// <summary>
        /// アセンブリ座標系でのベクトルを部品座標系に変換して返す。
        /// </summary>
        /// <param name="vector"></param>
        /// <returns></returns>
        CadVector GetPartVector(CadVector vector);


        /// <summary>
        /// アセンブリ座標系での点を部品座標系に変換して返す。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CadPoint GetPartPoint(CadPoint point);


        /// <summary>
        /// 部品座標系でのベクトルをアセンブリ座標系に変換して返す。
        /// </summary>
        /// <param name="vector"></param>
        /// <returns></returns>
        CadVector GetAssemblyVector(CadVector vector);


        /// <summary>
        /// 部品座標系での点をアセンブリ座標系に変換して返す。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CadPoint GetAssemblyPoint(CadPoint point);


        
        /// <summary>
        /// 面に沿わせて、指定した座標系を配置転換(Transform)します。
        /// 成功したらTrue
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        bool Attach(BraraTiaFace face, CadPoint point);


        /// <summary>
        /// 指定した位置と軸を中心に回転します。
        /// </summary>
        /// <param name="point"></param>
        /// <param name="vector"></param>
        /// <param name="angle"></param>
        void Rotate(CadPoint point, CadVector vector, double angle);



        /// <summary>
        /// 指定したコンポーネントオブジェクトと同一か否か調べます。
        /// </summary>
        /// <param name="dest"></param>
        /// <returns></returns>
        bool Equals(BraraTiaComponent dest);


        /// <summary>
        /// コンポーネントを削除します。
        /// </summary>
        bool Delete();

        
        /// <summary>
        /// Familyテーブルの参照元を表す構成の名前を取得します。
        /// パートで使用しているfamilytableの名前を返却します
        /// </summary>
        string ReferencedConfigurationName { get; set; }

        #endregion

    }
}
