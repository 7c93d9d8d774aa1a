/*
 * Begins an Inventor interaction session for picking. It records the filters, empties the stored
 * picks, creates a fresh InteractionEvents object with its select and keyboard events, and limits
 * selection to the given filters. It then hooks seven handlers to those events and starts the
 * session. The delegates are kept in fields along with the event objects they are attached to.
 */
using System;


namespace Ralvador.Tech.MW
{
	partial class clsInteractiveEvent
	{
		//--------------------------------------------------------------
		/// <summary>
		/// イベント開始プロシージャ
		/// </summary>
		/// <param name="intFilters">選択フィルタ</param>
		public void StartEvent(int[] intFilters)
		{
			// Each session starts with no picks, so the points read after StopEvent are the ones of
			// this session.
			m_intFilters = intFilters;
			m_objHashTable.Clear();

			// Each call makes a new InteractionEvents object and overwrites the fields that held
			// the previous one.
			m_objInteraction = m_objInvApp.CommandManager.CreateInteractionEvents();
			m_objSelectEvent = m_objInteraction.SelectEvents;
			m_objKeyboardEvent = m_objInteraction.KeyboardEvents;

			foreach (int filter in intFilters)
			{
				// Each number is cast to SelectionFilterEnum without a check that it is a defined
				// value; an empty array adds no filter.
				m_objSelectEvent.AddSelectionFilter((Inventor.SelectionFilterEnum)filter);
			}

			m_objOnTerminateDelegate = new Inventor.InteractionEventsSink_OnTerminateEventHandler(OnTerminateEventHandler);
			m_objOnPreSelectDelegate = new Inventor.SelectEventsSink_OnPreSelectEventHandler(OnPreSelectEventHandler);
			m_objOnPreSelectMouseMoveDelegate = new Inventor.SelectEventsSink_OnPreSelectMouseMoveEventHandler(OnPreSelectMouseMoveEventHandler);
			m_objOnSelectDelegate = new Inventor.SelectEventsSink_OnSelectEventHandler(OnSelectEventHandler);
			m_objOnStopPreSelectDelegate = new Inventor.SelectEventsSink_OnStopPreSelectEventHandler(OnStopPreSelectEventHandler);
			m_objOnUnSelectDelegate = new Inventor.SelectEventsSink_OnUnSelectEventHandler(OnUnSelectEventHandler);
			m_objOnKeyPressDelegate = new Inventor.KeyboardEventsSink_OnKeyPressEventHandler(OnKeyPressEventHandler);

			// Handlers are attached before Start, so every event of the session reaches them.
			m_objInteraction.OnTerminate += m_objOnTerminateDelegate;
			m_objSelectEvent.OnPreSelect += m_objOnPreSelectDelegate;
			m_objSelectEvent.OnPreSelectMouseMove += m_objOnPreSelectMouseMoveDelegate;
			m_objSelectEvent.OnSelect += m_objOnSelectDelegate;
			m_objSelectEvent.OnStopPreSelect += m_objOnStopPreSelectDelegate;
			m_objSelectEvent.OnUnSelect += m_objOnUnSelectDelegate;

			m_objKeyboardEvent.OnKeyPress += m_objOnKeyPressDelegate;

			m_objInteraction.Start();
		}
	}
}
