using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 頂点オブジェクトを表すインターフェースです。
    /// </summary>
    [Guid("7E0901F3-067D-4182-ADC2-7E7BD0B44BEE")]
    public interface BraraTiaVertex : BraraTiaObject
    {

        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 座標を取得します。
        /// </summary>
        CadPoint Point { get; }


        /// <summary>
        /// 座標のＸ値を取得します。
        /// </summary>
        double X { get; }


        /// <summary>
        /// 座標のＹ値を取得します。
        /// </summary>
        double Y { get; }


        /// <summary>
        /// 座標のＺ値を取得します。
        /// </summary>
        double Z { get; }


        /// <summary>
        /// 配下の全てのエッジを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaEdge[] GetEdges();


        /// <summary>
        /// 部品を取得します。
        /// </summary>
        BraraTiaComponent Component { get; }

    }
}
