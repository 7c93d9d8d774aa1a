/*
 * Declares a drawing sheet that belongs to a drawing document and holds drawing views and notes,
 * which can be listed or looked up by name. It can place notes with or without a leader arrow,
 * create three views of a given document, and set its scale as a ratio.
 */
namespace Ralvador.Tech.MW
{
    public interface BraraTiaSheet : BraraTiaObject
    {

        string Name { get; set; }

        BraraTiaDrawingDocument DrawingDocument { get; }

        bool Activate();


        BraraTiaDrawingView[] GetDrawingViews();


        void Create3AngleViews(BraraTiaDocument document);

        BraraTiaNote AddNote(string text, CadPoint notePosition, CadPoint arrowPosition, bool bend, CadConst.ArrowType arrowType);

        BraraTiaNote AddNote(string text, CadPoint notePosition);



        BraraTiaDrawingView GetDrawingViewByName(string name);


        bool Delete();


        BraraTiaNote[] GetNotes();


        /// <summary>
        /// 名前に基づいてオブジェクトを取得します。
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        BraraTiaNote GetNoteByName(string name);


        bool SetScale(double numerator, double denominator);



    }
}
