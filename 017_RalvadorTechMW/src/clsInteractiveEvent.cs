/*
 * Runs an Inventor interaction session that lets the user pick entities and records the model
 * position of each pick. The select handlers add and remove entries in a static Hashtable, so
 * picks build up across restarts and across instances. StopEvent detaches the handlers, stops the
 * interaction and replaces the document's selection with every recorded entity. After Esc is
 * pressed, the next termination stops the session and restarts it with the same filters.
 */
using System;
using System.Collections;


namespace Ralvador.Tech.MW
{
	partial class clsInteractiveEvent
	{
		//イベント用デリゲート作成
		Inventor.InteractionEventsSink_OnTerminateEventHandler m_objOnTerminateDelegate;
		/// <summary>
		/// These delegates are kept in fields because StopEvent must remove the same instances that
		/// were attached to the events.
		/// </summary>
		Inventor.SelectEventsSink_OnPreSelectEventHandler m_objOnPreSelectDelegate;
		Inventor.SelectEventsSink_OnPreSelectMouseMoveEventHandler m_objOnPreSelectMouseMoveDelegate;
		Inventor.SelectEventsSink_OnSelectEventHandler m_objOnSelectDelegate;
		Inventor.SelectEventsSink_OnStopPreSelectEventHandler m_objOnStopPreSelectDelegate;
		Inventor.SelectEventsSink_OnUnSelectEventHandler m_objOnUnSelectDelegate;

		Inventor.KeyboardEventsSink_OnKeyPressEventHandler m_objOnKeyPressDelegate;


		// 宣言
		Inventor.Application m_objInvApp;
		/// <summary>
		/// The document whose SelectSet StopEvent rebuilds.
		/// </summary>
		Inventor.Document m_objInvDoc;
		Inventor.InteractionEvents m_objInteraction;
		Inventor.SelectEvents m_objSelectEvent;
		Inventor.KeyboardEvents m_objKeyboardEvent;
		
		/// <summary>
		/// OnKeyPressEventHandler sets this and StopEvent resets it. It decides whether a
		/// termination restarts the session.
		/// </summary>
		private bool m_blnPressedEscKey = false;
		/// <summary>
		/// Static, so every instance and every restart shares one table. Keys are picked entities
		/// and values are the model position of each pick. Entries leave it only through
		/// OnUnSelectEventHandler.
		/// </summary>
		static System.Collections.Hashtable m_objHashTable = null;
		
		/// <summary>
		/// The selection filters passed again to StartEvent when an Esc restart happens.
		/// </summary>
		int[] m_intFilters;

		//--------------------------------------------------------------
		/// <summary>
		/// 実行プロシージャ
		/// </summary>
		/// <param name="objApp"></param>
		/// <param name="objDoc"></param>
        public clsInteractiveEvent(Inventor.Application objApp, Inventor.Document objDoc)
        {
            m_objInvApp = objApp;
            m_objInvDoc = objDoc;

			//TransientObjectsインスタンス
            Inventor.TransientObjects objTrans = m_objInvApp.TransientObjects;
			// The table is created only once, so entries from an earlier instance survive.
			if( m_objHashTable == null )
			{
				m_objHashTable = new System.Collections.Hashtable();
			}
		}


		//--------------------------------------------------------------
		/// <summary>
		/// イベント終了プロシージャ
		/// </summary>
		public void StopEvent()
		{
			this.m_blnPressedEscKey = false;

			m_objInteraction.OnTerminate -= m_objOnTerminateDelegate;
			m_objSelectEvent.OnPreSelect -= m_objOnPreSelectDelegate;
			m_objSelectEvent.OnPreSelectMouseMove -= m_objOnPreSelectMouseMoveDelegate;
			m_objSelectEvent.OnSelect -= m_objOnSelectDelegate;
			m_objSelectEvent.OnStopPreSelect -= m_objOnStopPreSelectDelegate;
			m_objSelectEvent.OnUnSelect -= m_objOnUnSelectDelegate;

			m_objKeyboardEvent.OnKeyPress -= m_objOnKeyPressDelegate;

			m_objInteraction.Stop();

			// After the interaction stops, the selection is rebuilt from the table. Every entity
			// picked during the session, less those unselected, then stays selected in the
			// document.
			m_objInvDoc.SelectSet.Clear();
			foreach (System.Collections.DictionaryEntry entry in m_objHashTable)
			{
				m_objInvDoc.SelectSet.Select(entry.Key);
			}

			// Only the interaction and select event references are cleared. The keyboard events
			// reference is kept.
			m_objSelectEvent = null;
			m_objInteraction = null;
		}

		//--------------------------------------------------------------
		/// <summary>
		/// OnTerminateイベントハンドラー
		/// </summary>
		private void OnTerminateEventHandler()
		{
			// A termination with no Esc before it is ignored. With Esc, StopEvent clears the flag
			// before StartEvent reopens the session with the stored filters.
			if( m_blnPressedEscKey == true )
			{
				StopEvent();

				StartEvent(m_intFilters);
			}
		}

		//--------------------------------------------------------------
		/// <summary>
		/// OnPreSelectイベントハンドラー
		/// </summary>
		/// <param name="PreSelectEntity"></param>
		/// <param name="DoHighlight"></param>
		/// <param name="MorePreSelectEntities"></param>
		/// <param name="SelectionDevice"></param>
		/// <param name="ModelPosition"></param>
		/// <param name="ViewPosition"></param>
		/// <param name="View"></param>
		/// <remarks></remarks>
		private void OnPreSelectEventHandler(ref object PreSelectEntity, out bool DoHighlight, ref Inventor.ObjectCollection MorePreSelectEntities, Inventor.SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, Inventor.View View) 
		{
			// Every pre-selected entity is highlighted, with no filtering.
			DoHighlight = true;
		} 

		//--------------------------------------------------------------
		/// <summary>
		/// OnPreSelectMouseMoveイベントハンドラー
		/// </summary>
		/// <param name="PreSelectEntity"></param>
		/// <param name="ModelPosition"></param>
		/// <param name="ViewPosition"></param>
		/// <param name="View"></param>
		/// <remarks></remarks>
		private void OnPreSelectMouseMoveEventHandler( object PreSelectEntity, Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, Inventor.View View) 
		{
		} 

		//--------------------------------------------------------------
		/// <summary>
		/// OnSelectイベントハンドラー
		/// </summary>
		/// <param name="JustSelectedEntities"></param>
		/// <param name="SelectionDevice"></param>
		/// <param name="ModelPosition"></param>
		/// <param name="ViewPosition"></param>
		/// <param name="View"></param>
		/// <remarks></remarks>
		private void OnSelectEventHandler(Inventor.ObjectsEnumerator JustSelectedEntities, Inventor.SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, Inventor.View View) 
		{
			// An entity already in the table keeps the position of its first pick.
			foreach( object obj in JustSelectedEntities)
			{
				//ハッシュテーブルに追加してなかったら追加する
				if( m_objHashTable.ContainsKey(obj) == false)
				{
					m_objHashTable.Add(obj, ModelPosition);
				}
			}
		} 

		//--------------------------------------------------------------
		/// <summary>
		/// OnStopPreSelectEventHandler
		/// </summary>
		/// <param name="ModelPosition"></param>
		/// <param name="ViewPosition"></param>
		/// <param name="View"></param>
		/// <remarks></remarks>
		private void OnStopPreSelectEventHandler(Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, Inventor.View View) 
		{
		} 

		//--------------------------------------------------------------
		/// <summary>
		/// OnUnSelectイベントハンドラー
		/// </summary>
		/// <param name="UnSelectedEntities"></param>
		/// <param name="SelectionDevice"></param>
		/// <param name="ModelPosition"></param>
		/// <param name="ViewPosition"></param>
		/// <param name="View"></param>
		/// <remarks></remarks>
		private void OnUnSelectEventHandler(Inventor.ObjectsEnumerator UnSelectedEntities, Inventor.SelectionDeviceEnum SelectionDevice, Inventor.Point ModelPosition, Inventor.Point2d ViewPosition, Inventor.View View) 
		{
			foreach( object obj in UnSelectedEntities) 
			{
				// Entities that are not in the table are ignored.
				if( m_objHashTable.ContainsKey(obj) == true )
				{
					m_objHashTable.Remove(obj);
				}
			}
		} 

		//--------------------------------------------------------------
		/// <summary>
		/// OnKeyPressイベントハンドラー
		/// </summary>
		/// <param name="KeyAscii"></param>
		/// <remarks></remarks>
		private void OnKeyPressEventHandler(int KeyAscii) 
		{
			// Character 27 (Esc) is encoded with code page 932, and its single byte is compared
			// with the key code. The flag stays set until StopEvent runs.
			System.Text.Encoding enc = System.Text.Encoding.GetEncoding(932);
			byte[] bytes = enc.GetBytes(((char)(27)).ToString());
			

			if( bytes[0] == KeyAscii )
            {
                m_blnPressedEscKey = true;
            }
		} 


		/// <summary>
		/// 選択された点リストの取得、設定
		/// </summary>
		public Inventor.Point[] SelectedPoints
		{
			get
			{
				Inventor.Point[] arrPointRay = null;

				// Returns null when nothing has been picked. The positions come from
				// Hashtable.Values, whose order is not the selection order.
				if( m_objHashTable.Count > 0 )
				{
					//配列の定義
					arrPointRay = new Inventor.Point[m_objHashTable.Count];
					//ハッシュテーブルの要素すべてを配列にコピー
					m_objHashTable.Values.CopyTo(arrPointRay, 0);
				}
					
				return arrPointRay;
			}
			set
			{

			}
		}

				
	}
}
