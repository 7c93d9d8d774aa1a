using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 面を表すインターフェースです。
    /// </summary>
    [Guid("683ED9C7-95D6-4ceb-8E50-23B114B2CE69")]
    public interface BraraTiaFace : BraraTiaObject
    {
        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 面の種類を取得します。
        /// </summary>
        CadConst.FaceType Type { get; }


        /// <summary>
        /// 法線方向のベクトルを取得します。
        /// </summary>
        CadVector Normal { get; }


        /// <summary>
        /// 面積を取得します。
        /// </summary>
        double Area { get; }


        /// <summary>
        /// 部品を取得します。
        /// </summary>
        BraraTiaComponent Component { get; }


        /// <summary>
        /// この面に接したエッジを全て返します。
        /// </summary>
        BraraTiaEdge[] GetEdges();


        /// <summary>
        /// この面にスケッチを作成します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketch InsertSketch();


        /// <summary>
        /// 指定した座標での法線を取得します。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CadVector GetNormalAtPoint(CadPoint point);


        /// <summary>
        /// 指定した点から見て、最も近い点を返す。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CadPoint GetNearestPoint(CadPoint point);


        /// <summary>
        /// 面を作ったフィーチャーを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaFeature GetCreatorFeature();


    }
}
