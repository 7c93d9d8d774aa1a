using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Shared enumerations for both CAD systems. The explicit numbers are the stored and compared
    /// values, so changing one changes the meaning of existing data.
    /// </summary>
    public class CadConst
    {        
        /// <summary>
        /// CADのタイプを特定する列挙子
        /// </summary>
        public enum CadType
        {
            /// <summary>
            /// その他
            /// </summary>
            Other = -1,
            /// <summary>
            /// SolidWorks
            /// </summary>
            SolidWorks = 0,
            /// <summary>
            /// Inventor
            /// </summary>
            Inventor = 1
        }

        /// <summary>
        /// オブジェクトのタイプを特定する列挙子
        /// </summary>
        public enum ObjectType
        {
            /// <summary>
            /// フェイス
            /// </summary>
            Face = 0,
            /// <summary>
            /// エッジ
            /// </summary>
            Edge = 1,
            /// <summary>
            /// 頂点
            /// </summary>
            Vertex = 2,
            /// <summary>
            /// 基準平面
            /// </summary>
            Plane = 3,
            /// <summary>
            /// 軸
            /// </summary>
            Axis = 4,
            /// <summary>
            /// 属性
            /// </summary>
            Attribute = 5,
            /// <summary>
            /// スケッチ
            /// </summary>
            Sketch = 6,
            /// <summary>
            /// スケッチ線
            /// </summary>
            SketchLine = 7,
            /// <summary>
            /// スケッチ点
            /// </summary>
            SketchPoint = 8,
            /// <summary>
            /// フィーチャ
            /// </summary>
            Feature = 9,
            /// <summary>
            /// ビュー
            /// </summary>
            DrawingView = 10,
            /// <summary>
            /// 図面シート
            /// </summary>
            Sheet = 11,
            /// <summary>
            /// コンポーネント
            /// </summary>
            Component = 12,
            /// <summary>
            /// 合致拘束
            /// </summary>
            Mate = 13,
            /// <summary>
            /// DrawingCurveSegment
            /// </summary>
            DrawingCurveSegment = 14,
            /// <summary>
            /// そのほか
            /// </summary>
            Other = 15
        }

        /// <summary>
        /// ドキュメント（ファイル）の種類
        /// </summary>
        public enum DocumentType
        {
            /// <summary>
            /// パート
            /// </summary>
            Part = 0,
            /// <summary>
            /// アセンブリ
            /// </summary>
            Assembly = 1,
            /// <summary>
            /// 図面シート
            /// </summary>
            Drawing = 2,
            /// <summary>
            /// その他
            /// </summary>
            Other = 3
        }

        /// <summary>
        /// アノテーション標準の種類
        /// </summary>
        public enum StandardType
        { 
            /// <summary>
            /// Ansi Inch
            /// </summary>
            AnsiInch = 0,
            /// <summary>
            /// ISO
            /// </summary>
            Iso = 1,
            /// <summary>
            /// その他
            /// </summary>
            Other = 2
        }

        /// <summary>
        /// フィーチャの種類
        /// </summary>
        public enum FeatureType
        {
            /// <summary>
            /// 面取り
            /// </summary>
            Chamfer = 0,
            /// <summary>
            /// フィレット
            /// </summary>
            Fillet = 1,
            /// <summary>
            /// 円形状フィーチャパターン
            /// </summary>
            CirclePattern = 2,
            /// <summary>
            /// 直線状フィーチャパターン
            /// </summary>
            LinePattern = 3,
            /// <summary>
            /// 押し出し
            /// </summary>
            Extrusion = 4,
            /// <summary>
            /// カット
            /// </summary>
            Cut = 5,
            /// <summary>
            /// 穴
            /// </summary>
            Hole = 6,
            /// <summary>
            /// 合致拘束（一致）
            /// </summary>
            MateCoincident = 7,
            /// <summary>
            /// 合致拘束（距離）
            /// </summary>
            MateDistance = 8,
            /// <summary>
            /// 親平面
            /// </summary>
            Plane = 9,
            /// <summary>
            /// 親軸
            /// </summary>
            Axis = 10,
            /// <summary>
            /// 属性
            /// </summary>
            Attribute = 11,
            /// <summary>
            /// スケッチ
            /// </summary>
            Sketch = 12,
            /// <summary>
            /// その他
            /// </summary>
            Other = 13
        }

        /// <summary>
        /// フェイスの種類
        /// </summary>
        public enum FaceType
        {
            /// <summary>
            /// 平面
            /// </summary>
            Plane = 0,
            /// <summary>
            /// 円柱
            /// </summary>
            Cylinder = 1,
            /// <summary>
            /// 円錐
            /// </summary>
            Corn = 2,
            /// <summary>
            /// その他（自由形状等）
            /// </summary>
            Other = 3
        }

        /// <summary>
        /// 穴の種類
        /// </summary>
        public enum HoleType
        {
            /// <summary>
            /// 通常穴
            /// </summary>
            Normal = 0,
            /// <summary>
            /// タップ下穴
            /// </summary>
            Tap = 1,
            /// <summary>
            /// 皿ざぐり
            /// </summary>
            Counter = 2,
            /// <summary>
            /// 皿ざぐりタップ下穴
            /// </summary>
            CounterTap = 3,
            /// <summary>
            /// 板タップ下穴
            /// </summary>
            Plate = 4,
            /// <summary>
            /// パイプタップ下穴
            /// </summary>
            PipeTap = 5
        }

        /// <summary>
        /// 形状線の種類
        /// </summary>
        public enum CurveType
        {
            /// <summary>
            /// 直線
            /// </summary>
            StraightLine = 0,
            /// <summary>
            /// 円
            /// </summary>
            Circle = 1,
            /// <summary>
            /// 楕円
            /// </summary>
            Ellipse = 2,
            /// <summary>
            /// それ以外
            /// </summary>
            Other = 3
        }

        /// <summary>
        /// 単位の種類
        /// </summary>
        public enum UnitType
        {
            /// <summary>
            /// メートル
            /// </summary>
            m = 0,
            /// <summary>
            /// ミリメートル
            /// </summary>
            mm = 1,
            /// <summary>
            /// フィート
            /// </summary>
            feet = 2,
            /// <summary>
            /// インチ
            /// </summary>
            inch = 3,
            /// <summary>
            /// それ以外
            /// </summary>
            other = 4
        }

        /// <summary>
        /// ビューの向きの種類
        /// </summary>
        public enum ViewOrientationType
        {
            /// <summary>
            /// フロントビュー
            /// </summary>
            Front = 0,
            /// <summary>
            /// バックビュー
            /// </summary>
            Back = 1,
            /// <summary>
            /// 左ビュー
            /// </summary>
            Left = 2,
            /// <summary>
            /// 右ビュー
            /// </summary>
            Right = 3,
            /// <summary>
            /// 上ビュー
            /// </summary>
            Top = 4,
            /// <summary>
            /// 下ビュー
            /// </summary>
            Bottom = 5,
            /// <summary>
            /// アイソメトリックビュー
            /// </summary>
            Isometric = 6
        }

        /// <summary>
        /// バルーンの書式を特定するための列挙子
        /// </summary>
        public enum BalloonStyleType
        {            
            /// <summary>
            /// 直線
            /// </summary>
            None = 0,
            /// <summary>
            /// 円形の貼り付き指示書き
            /// </summary>
            Circular = 1,
            /// <summary>
            /// 三角形の貼り付き指示書き
            /// </summary>
            Triangle = 2,
            /// <summary>
            /// 六角形の貼り付き指示書き
            /// </summary>
            Hexagon = 3,
            /// <summary>
            /// 四角形の貼り付き指示書き
            /// </summary>
            Box = 4,
            /// <summary>
            /// ひし形の貼り付き指示書き
            /// </summary>
            Diamond = 5
        }

        /// <summary>
        /// 引き出し線の矢印のスタイルを特定するための列挙子
        /// </summary>
        public enum ArrowType
        { 
            /// <summary>
            /// オープン
            /// </summary>
            Open = 0,
            /// <summary>
            /// 用いない
            /// </summary>
            None = 1
        }

        /// <summary>
        /// 引き出し基準観点の列挙子
        /// </summary>
        public enum BalloonLayoutType
        {
            /// <summary>
            /// 底辺に水平
            /// </summary>
            Square = 0,
            /// <summary>
            /// 底辺に垂直
            /// </summary>
            Circle = 1,
            /// <summary>
            /// 上
            /// </summary>
            Top = 2,
            /// <summary>
            /// 下
            /// </summary>
            Bottom = 3,
            /// <summary>
            /// 左
            /// </summary>
            Left = 4,
            /// <summary>
            /// 右
            /// </summary>
            Right = 5
        }

        /// <summary>
        /// Edge follows Part as 7, and Other is the last value, 8.
        /// </summary>
        public enum SelectionModeType
        {
            /// <summary>
            /// フィーチャ
            /// </summary>
            Feature = 0,
            /// <summary>
            /// スケッチ
            /// </summary>
            Sketch = 1,
            /// <summary>
            /// フェイス/エッジ
            /// </summary>
            EdgeAndFace = 2,
            /// <summary>
            /// グループ
            /// </summary>
            Group = 3,
            /// <summary>
            /// ワイヤ
            /// </summary>
            Wire = 4,
            /// <summary>
            /// コンポーネント
            /// </summary>
            Component = 5,
            /// <summary>
            /// パート
            /// </summary>
            Part = 6,
            /// <summary>
            /// スケッチ毛糸
            /// </summary>
            Edge = 7,
            /// <summary>
            /// ほかを表す値
            /// </summary>
            Other = 8
        }

        /// <summary>
        /// 寸法の種類
        /// </summary>
        public enum DimensionType
        {
            /// <summary>
            /// 一般寸法
            /// </summary>
            Distance = 0,
            /// <summary>
            /// 水平寸法
            /// </summary>
            DistanceHorizontal = 1,
            /// <summary>
            /// 垂直寸法
            /// </summary>
            DistanceVertical = 2,
            /// <summary>
            /// 角度寸法
            /// </summary>
            Angle = 3,
            /// <summary>
            /// そのほか
            /// </summary>
            Other = 4
        }

        /// <summary>
        /// 拘束の種類
        /// </summary>
        public enum ConstraintType
        {
            /// <summary>
            /// 一致
            /// </summary>
            Coincident = 0,
            /// <summary>
            /// 共線
            /// </summary>
            Colinear = 1,
            /// <summary>
            /// 同心
            /// </summary>
            Concentric = 2,
            /// <summary>
            /// 固定
            /// </summary>
            Fixed = 3,
            /// <summary>
            /// 水平
            /// </summary>
            Horizontal = 4,
            /// <summary>
            /// 平行
            /// </summary>
            Parallel = 5,
            /// <summary>
            /// 垂直
            /// </summary>
            Vertical = 6,
            /// <summary>
            /// 寸法拘束
            /// </summary>
            Distance = 7,
            /// <summary>
            /// 中点
            /// </summary>
            Middle = 8,
            /// <summary>
            /// 水平同一線上
            /// </summary>
            HorizontalPoints = 9,
            /// <summary>
            /// 垂直同一線上
            /// </summary>
            VerticalPoints = 10,
            /// <summary>
            /// その他
            /// </summary>
            Other = 11
        }

        /// <summary>
        /// 合致拘束の種類
        /// </summary>
        public enum MateType
        {
            /// <summary>
            /// 一致
            /// </summary>
            Coincident = 0,
            /// <summary>
            /// 距離
            /// </summary>
            Distance = 1,
            /// <summary>
            /// 角度
            /// </summary>
            Angle = 2,
            /// <summary>
            /// その他
            /// </summary>
            Other = 3
        }
    }
}
