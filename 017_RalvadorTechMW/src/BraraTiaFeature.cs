using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// フィーチャーを表すインターフェースです
    /// </summary>
    [Guid("C0342C49-D5A6-4bef-A2F2-F66A90C2C8A3")]
    public interface BraraTiaFeature : BraraTiaObject
    {
        #region プロパティ


        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 名前を取得・設定します。
        /// </summary>
        string Name { get; set; }


        /// <summary>
        /// フィーチャータイプを取得します。
        /// </summary>
        CadConst.FeatureType Type { get; }


        /// <summary>
        /// フィーチャーのスケッチを取得します。
        /// </summary>
        BraraTiaSketch Sketch { get; }


        /// <summary>
        /// スケッチオブジェクトに変換して返します。
        /// </summary>
        BraraTiaSketch AsSketch { get; }


        /// <summary>
        /// 抑制状態を取得・設定します。
        /// </summary>
        bool Suppressed { get; set; }


        /// <summary>
        /// 穴フィーチャーか否かを調べます。
        /// </summary>
        bool IsHole { get; }


        /// <summary>
        /// 色を取得・設定します。
        /// </summary>
        System.Drawing.Color Color { get; set; }


        #endregion

        #region メソッド


        /// <summary>
        /// 部品オブジェクトを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent GetComponent();


        /// <summary>
        /// フィーチャーを削除する。
        /// </summary>
        /// <returns></returns>
        bool Delete(bool deleteSketch);


        /// <summary>
        /// 属性を全て取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaAttribute[] GetAttributes();


        /// <summary>
        /// 指定した名前の属性を返します。
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        BraraTiaAttribute GetAttributeByName(string name);


        /// <summary>
        /// 属性を追加し、返します
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        BraraTiaAttribute AddAttribute(string name);


        /// <summary>
        /// ホールウィザードを置くフィーチャーからスケッチを作る
        /// </summary>
        /// <returns></returns>
        BraraTiaSketch CreateSketchByHole();


        /// <summary>
        /// ホールウィザードを置くフィーチャーから
        /// 穴座標・直径を取る
        /// </summary>
        /// <returns></returns>
        System.Collections.Hashtable GetHoleParams();


        /// <summary>
        /// フィーチャーを更新します。
        /// </summary>
        void Update();

        #endregion
    }
}
