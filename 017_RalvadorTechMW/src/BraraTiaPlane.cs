using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 平面を表すインターフェースです。
    /// </summary>    
    [Guid("11CDDF9B-2D11-4ba8-9897-3BA5898D7BF1")]
    public interface BraraTiaPlane : BraraTiaObject
    {

        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 変換マトリックスを取得します。基準面の場合はnull。
        /// </summary>
        CadTransform Transform { get; }


        /// <summary>
        /// 法線方向のベクトルを取得します。基準面の場合はnull。
        /// </summary>
        CadVector Normal { get; }


        /// <summary>
        /// 平面の原点（Transformの原点と同じらしい）を取得します。（非推奨）
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        CadPoint Origin { get; }


        /// <summary>
        /// 部品オブジェクトを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent GetComponent();


        /// <summary>
        /// 文書を返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaDocument GetDocument();


        /// <summary>
        /// この平面上にスケッチを作成します
        /// </summary>
        /// <returns></returns>
        BraraTiaSketch InsertSketch();



    }
}
