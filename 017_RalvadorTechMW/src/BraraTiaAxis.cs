using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 軸線オブジェクトを表すインターフェースです。
    /// </summary>
    [Guid("7EAD0E65-B5F1-4114-9483-770F5D6A885D")]
    public interface BraraTiaAxis : BraraTiaObject
    {

        #region IAxis プロパティ

        /// <summary>
        /// 選択状態を取得・設定します。
        /// </summary>
        bool Selected { get; set; }


        /// <summary>
        /// 方向ベクトルを取得します。
        /// </summary>
        CadVector Vector { get; }


        /// <summary>
        /// 通過しているポイントを取得します。
        /// </summary>
        CadPoint Point { get; }

        #endregion

        #region IAxis メソッド

        /// <summary>
        /// 親のコンポーネントを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent GetComponent();


        /// <summary>
        /// 親のドキュメントを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaDocument GetDocument();

        #endregion

    }
}
