using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// スケッチポイントを表すインターフェースです。
    /// </summary>
    [Guid("E7F18E96-B097-472d-A918-9F28C097825F")]
    public interface BraraTiaSketchPoint : BraraTiaObject
    {
        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// このポイントを含むスケッチオブジェクトを返します。
        /// </summary>
        BraraTiaSketch Sketch { get; }


        /// <summary>
        /// 座標を取得します。
        /// </summary>
        /// <returns></returns>
        CadPoint Point { get; }


        /// <summary>
        /// 拘束を取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaConstraint[] GetConstraints();


        /// <summary>
        /// 指定したオブジェクトとの間に、指定した種類の拘束を追加します。
        /// </summary>
        /// <returns></returns>
        void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type);

        /// <summary>
        /// 指定したポイントと同一か否か調べます。
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        bool Equals(BraraTiaSketchPoint sp);


        /// <summary>
        /// ポイントを削除する。
        /// </summary>
        /// <returns></returns>
        bool Delete();

    }
}
