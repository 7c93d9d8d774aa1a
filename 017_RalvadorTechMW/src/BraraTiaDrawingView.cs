/*
 * Declares a named drawing view that can delete itself or insert balloon notes with a chosen
 * layout and style.
 */
namespace Ralvador.Tech.MW
{
    public interface BraraTiaDrawingView : BraraTiaObject
    {

        /// <summary>
        /// 名前を返します。
        /// </summary>
        string Name { get; }


        /// <summary>
        /// 図面ビューの削除
        /// </summary>
        void Delete();


        BraraTiaNote[] InsertBalloons(CadConst.BalloonLayoutType layout, CadConst.BalloonStyleType style);


    }
}
