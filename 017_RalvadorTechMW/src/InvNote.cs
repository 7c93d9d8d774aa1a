/*
 * Wraps either an Inventor drawing note or a leader note behind BraraTiaNote. Each constructor
 * sets exactly one of the two fields, and every member checks the drawing note first and otherwise
 * uses the leader note.
 */
using System;

namespace Ralvador.Tech.MW
{
	internal class InvNote : BraraTiaNote
	{
		internal Inventor.DrawingNote _drawingNote;
		internal Inventor.LeaderNote _leaderNote;


		public InvNote(Inventor.DrawingNote drawingNote)
		{
			if (drawingNote == null) { throw new ArgumentNullException("drawingNote"); }
			this._drawingNote = drawingNote;
		}

		public InvNote(Inventor.LeaderNote leaderNote)
		{
			if (leaderNote == null) { throw new ArgumentNullException("leaderNote"); }
			this._leaderNote = leaderNote;
		}



		public String Name
		{
			get 
			{
				Array bNameArray = new Byte[0];

				if (this._drawingNote != null)
				{
					this._drawingNote.GetReferenceKey(ref bNameArray, 0);
				}
				else
				{
					this._leaderNote.GetReferenceKey(ref bNameArray, 0);
				}

				String retName = String.Empty;
				// Each key byte is written as unpadded lowercase hex, so bytes 0x01 then 0x0A give
				// "1a", the same as a single 0x1A.
				for (Int32 i = 0 ; i < bNameArray.Length ; i++)
				{
					retName += Convert.ToString((Byte)bNameArray.GetValue(i), 16);
				}

				return retName;
			}
			// The name comes from the reference key and cannot be set.
			set { throw new NotSupportedException(); }
		}

		public String Text
		{
			get
			{
				if (this._drawingNote != null)
				{
					return this._drawingNote.Text;
				}
				return this._leaderNote.Text;
			}
			set
			{
				if (this._drawingNote != null)
				{
					this._drawingNote.Text = value;
				}
				else
				{
					this._leaderNote.Text = value;
				}
			}
		}

		public Boolean Delete()
		{
			// Any exception from Inventor is turned into a false result.
			try
			{
				if (this._drawingNote != null)
				{
					this._drawingNote.Delete();
				}
				else
				{
					this._leaderNote.Delete();
				}
			}
			catch { return false; }
			return true;
		}
	}
}
