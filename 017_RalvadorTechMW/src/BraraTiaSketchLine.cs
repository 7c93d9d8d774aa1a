using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// スケッチ線を表すインターフェースです。
    /// </summary>
    [Guid("20C98A59-488C-49c1-84E5-CD8C27B5F42B")]
    public interface BraraTiaSketchLine : BraraTiaObject
    {
        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// この線を含むスケッチオブジェクトを返します。
        /// </summary>
        BraraTiaSketch Sketch { get; }


        /// <summary>
        /// 曲線の種類を取得します。
        /// </summary>
        CadConst.CurveType CurveType { get; }


        /// <summary>
        /// 方向ベクトルを取得します。
        /// </summary>
        CadVector Vector { get; }



        /// <summary>
        /// 端点オブジェクトを取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketchPoint[] GetSketchPoints();


        /// <summary>
        /// 円の情報を取得します。
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="vector"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        bool GetCircleParams(ref CadPoint origin, ref CadVector vector, ref double radius);


        /// <summary>
        /// 拘束を取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaConstraint[] GetConstraints();

        /// <summary>
        /// 指定したオブジェクトとの間に、指定した種類の拘束を追加します。
        /// </summary>
        void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type);


        /// <summary>
        /// 指定した線と同一か否か調べます。
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        bool Equals(BraraTiaSketchLine line);

 
        /// <summary>
        /// 線を削除する。
        /// </summary>
        /// <returns></returns>
        bool Delete();


    }
}
