using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// エッジを表すインターフェースです。
    /// </summary>
    [Guid("6422B236-82C1-46c1-AD5D-C181CE571905")]
    public interface BraraTiaEdge : BraraTiaObject
    {
        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 曲線の種類を取得します。
        /// </summary>
        CadConst.CurveType CurveType { get; }


        /// <summary>
        /// 線の方向を取得します。
        /// </summary>
        CadVector Vector { get; }

        /// <summary>
        /// 配下の頂点を全て返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaVertex[] GetVertices();


        /// <summary>
        /// このエッジに接した面を全て返します。
        /// </summary>
        BraraTiaFace[] GetFaces();


        /// <summary>
        /// 円の情報を取得する。
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="vector"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        bool GetCircleParams(ref CadPoint origin, ref CadVector vector, ref double radius);

        /// <summary>
        /// 楕円の情報を取得する。
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="vector"></param>
        /// <param name="majorAxisVector"></param>
        /// <param name="majorAxis"></param>
        /// <param name="minorAxis"></param>
        /// <returns></returns>
        bool GetEllipseParams(ref CadPoint origin, ref CadVector vector, ref CadVector majorAxisVector, ref double majorAxis, ref double minorAxis);

        /// <summary>
        /// 指定した点から見て、最も近い点を返す。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        CadPoint GetNearestPoint(CadPoint point);


        /// <summary>
        /// 面取りを作成します。
        /// </summary>
        /// <param name="width"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        BraraTiaFeature Chamfer(double width, double angle);


        /// <summary>
        /// 部品を取得します。
        /// </summary>
        BraraTiaComponent Component { get; }

    }
}
