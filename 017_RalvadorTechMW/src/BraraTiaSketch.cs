using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// スケッチを表すインターフェースです
    /// </summary>
    [Guid("F736D087-717F-400f-9C90-F4772D230066")]
    public interface BraraTiaSketch : BraraTiaObject
    {

        #region プロパティ

        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 変換マトリックスを返します。
        /// </summary>
        CadTransform Transform { get; }

        /// <summary>
        /// スケッチが作成された面オブジェクトを返します。
        /// </summary>
        BraraTiaFace Face { get; }

        /// <summary>
        /// スケッチが作成された平面オブジェクトを返します。
        /// </summary>
        BraraTiaPlane Plane { get; }

        #endregion

        #region 5.メソッド


        /// <summary>
        /// 線を作成します。
        /// </summary>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        /// <returns></returns>
        BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2);


        /// <summary>
        /// 線を作成します。constructionがtrueの場合は補助線になります。
        /// </summary>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        /// <param name="construction"></param>
        /// <returns></returns>
        BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2, bool construction);


        /// <summary>
        /// 指定した座標、半径で円を作る。
        /// </summary>
        /// <param name="point"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        BraraTiaSketchLine CreateCircle(CadPoint point, double radius);

        /// <summary>
        /// エッジから線を作成します。
        /// </summary>
        /// <param name="edges"></param>
        void CreateLinesByEdges(BraraTiaEdge[] edges);


        /// <summary>
        /// ポイントを作成します。
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        BraraTiaSketchPoint CreatePoint(CadPoint point);


        /// <summary>
        /// 指定した座標、半径で円を作る。constructionがtrueの場合は補助線になります。
        /// </summary>
        /// <param name="point"></param>
        /// <param name="radius"></param>
        /// <param name="construction"></param>
        /// <returns></returns>
        BraraTiaSketchLine CreateCircle(CadPoint point, double radius, bool construction);


        /// <summary>
        /// スケッチの線集合を返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketchLine[] GetLines();

        /// <summary>
        /// スケッチのポイント集合を返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketchPoint[] GetPoints();

        /// <summary>
        /// ユーザーが作成したポイント集合を返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaSketchPoint[] GetUserPoints();


        /// <summary>
        /// このスケッチを押し出します。
        /// </summary>
        /// <param name="depth"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        BraraTiaFeature Extrude(double depth, int direction);

        /// <summary>
        /// このスケッチでカットします。
        /// </summary>
        /// <param name="depth"></param>
        /// <returns></returns>
        BraraTiaFeature Cut(double depth);


        /// <summary>
        /// Returns whether removal succeeded, so callers can tell a failed deletion from a
        /// successful one.
        /// </summary>
        bool Delete();


        /// <summary>
        /// このスケッチの編集を終了する。
        /// </summary>
        void ExitEdit();


        /// <summary>
        /// Creates a hole feature at the points of this sketch. The string arguments name a
        /// standard size or tolerance class, and the double arguments give explicit dimensions. The
        /// counter arguments describe the counterbore or countersink seat, and the tap arguments
        /// apply only when threadExists is true. The chamfer pairs give a diameter and an angle for
        /// the top and bottom edges. When copySketch is true the feature is built on a copy of the
        /// sketch, leaving the original free for reuse. Which arguments actually matter depends on
        /// holeType and on the standard chosen.
        /// </summary>
        BraraTiaFeature CreateHoles(
            string featureName,        //フィーチャー名
            CadConst.HoleType holeType,                 //埋込形状
            CadConst.StandardType standard,     //規格
            string size,         //呼び径
            double dia,      //径
            double depth,    //深さ
            bool useTolerance,  //許容差を使うか否か
            string tolerance,   //許容差
            double tlMax,        //TL+
            double tlMin,        //TL-
            string counterSize,         //座呼び径
            double counterDia,      //座径
            double counterDepth,    //座深さ
            bool useCounterTolerance,  //座許容差を使うか否か
            string counterTolerance,  //座許容差
            double counterTlMax,        //座TL+
            double counterTlMin,         //座TL-
            double tapDiameter,         //タップ直径
            double tapDepth,            //ネジ部深さ
            double pitch,               //ピッチ
            bool threadExists,          //ネジ有無
            double plateEmbed,       //埋込量
            double upperChamferDia,  //上面取り径
            double upperChamferAngle,    //上面取り角度
            double lowerChamferDia,  //下面取り径
            double lowerChamferAngle,    //下面取り角度
            double bottomAngle,      //底角
            double beforehandDia,    //下穴径
            bool copySketch              //スケッチコピーフラグ
            );

        /// <summary>
        /// スケッチを編集状態にします。
        /// </summary>
        void DoEdit();

        #endregion


    }
}
