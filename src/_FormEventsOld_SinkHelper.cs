/*
 * Relays each event of the form's older outgoing interface to one managed delegate field. When the
 * host calls a method here, the matching m_...Delegate field is invoked with the same arguments if
 * it is non-null; otherwise the call returns at once. The constructor leaves every delegate null
 * and the cookie 0, so a fresh helper drops every event until a delegate is stored. Values the
 * host passes by reference reach it again only through what a handler writes into them.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access {

	[ClassInterface(ClassInterfaceType.None), 
	TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class _FormEventsOld_SinkHelper : Microsoft.Office.Interop.Access._FormEventsOld
	{
		public void Load()
		{
			// A delegate field can hold a multicast chain, and then each handler in it runs in
			// order. With no handler stored, nothing happens and the host gets no reply.
			if (m_LoadDelegate != null) m_LoadDelegate();
		}

		public void Current()
		{
			if (m_CurrentDelegate != null) m_CurrentDelegate();
		}

		public void BeforeInsert(ref short Cancel)
		{
			// Cancel is handed on as out. The handler cannot read the value the host sent and must
			// assign one, and that value is what the host receives; setting Cancel to 1, for
			// example, returns 1. With no handler, Cancel keeps the host's value.
			if (m_BeforeInsertDelegate != null) m_BeforeInsertDelegate(out Cancel);
		}

		public void AfterInsert()
		{
			if (m_AfterInsertDelegate != null) m_AfterInsertDelegate();
		}

		public void BeforeUpdate(ref short Cancel)
		{
			if (m_BeforeUpdateDelegate != null) m_BeforeUpdateDelegate(out Cancel);
		}

		public void AfterUpdate()
		{
			if (m_AfterUpdateDelegate != null) m_AfterUpdateDelegate();
		}

		public void Delete(ref short Cancel)
		{
			if (m_DeleteDelegate != null) m_DeleteDelegate(out Cancel);
		}

		public void BeforeDelConfirm(ref short Cancel, ref short Response)
		{
			// Both values go out, so a handler must assign Cancel and Response before returning,
			// and neither incoming value is visible to it.
			if (m_BeforeDelConfirmDelegate != null) m_BeforeDelConfirmDelegate( out Cancel, out Response);
		}

		public void AfterDelConfirm(ref short Status)
		{
			// Status goes by ref, unlike Cancel in the methods above, so the handler sees the
			// host's value and may replace it.
			if (m_AfterDelConfirmDelegate != null) m_AfterDelConfirmDelegate(ref Status);
		}

		public void Open(ref short Cancel)
		{
			// Like BeforeInsert, this method and the other Cancel-only methods below pass Cancel
			// as out, so the handler's assignment is the only value returned.
			if (m_OpenDelegate != null) m_OpenDelegate(out Cancel);
		}

		public void Resize()
		{
			if (m_ResizeDelegate != null) m_ResizeDelegate();
		}

		public void Unload(ref short Cancel)
		{
			if (m_UnloadDelegate != null) m_UnloadDelegate(out Cancel);
		}

		public void Close()
		{
			if (m_CloseDelegate != null) m_CloseDelegate();
		}

		public void Activate()
		{
			if (m_ActivateDelegate != null) m_ActivateDelegate();
		}

		public void Deactivate()
		{
			if (m_DeactivateDelegate != null) m_DeactivateDelegate();
		}

		public void GotFocus()
		{
			if (m_GotFocusDelegate != null) m_GotFocusDelegate();
		}

		public void LostFocus()
		{
			if (m_LostFocusDelegate != null) m_LostFocusDelegate();
		}

		public void Click()
		{
			if (m_ClickDelegate != null) m_ClickDelegate();
		}

		public void DblClick(ref short Cancel)
		{
			if (m_DblClickDelegate != null) m_DblClickDelegate(out Cancel);
		}

		public void MouseDown(
			ref short Button, 
			ref short Shift, 
			ref float X, 
			ref float Y)
		{
			// All four values go by ref. A handler can read the button, shift state and
			// coordinates, and any value it writes goes back to the host; MouseMove and MouseUp
			// below behave the same.
			if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
		}

		public void MouseMove(
			ref short Button, 
			ref short Shift, 
			ref float X, 
			ref float Y)
		{
			if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
		}

		public void MouseUp(
			ref short Button, 
			ref short Shift, 
			ref float X, 
			ref float Y)
		{
			if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
		}

		public void KeyDown(ref short KeyCode, 
			ref short Shift)
		{
			if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, ref Shift);
		}

		public void KeyPress(ref short KeyAscii)
		{
			// KeyAscii goes by ref, so a handler can read the key and replace it. In a multicast
			// chain, each handler sees the value the previous one left.
			if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
		}

		public void KeyUp(
			ref short KeyCode, 
			ref short Shift)
		{
			if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, ref Shift);
		}

		public void Error(ref short DataErr, ref short Response)
		{
			// DataErr is readable and may be changed, while Response is out and must be assigned
			// by the handler.
			if (m_ErrorDelegate != null) m_ErrorDelegate(ref DataErr, out Response);
		}

		public void Timer()
		{
			if (m_TimerDelegate != null) m_TimerDelegate();
		}

		public void Filter(ref short Cancel, ref short FilterType)
		{
			// Cancel must be set by the handler, but FilterType arrives readable and may be
			// rewritten; ApplyFilter below splits its two values the same way.
			if (m_FilterDelegate != null) m_FilterDelegate(out Cancel, ref FilterType);
		}

		public void ApplyFilter(ref short Cancel, ref short ApplyType)
		{
			if (m_ApplyFilterDelegate != null) m_ApplyFilterDelegate(out Cancel, ref ApplyType);
		}

		public void Dirty(ref short Cancel)
		{
			if (m_DirtyDelegate != null) m_DirtyDelegate(out Cancel);
		}

		public void Undo(ref short Cancel)
		{
			if (m_UndoDelegate != null) m_UndoDelegate(out Cancel);
		}

		public void RecordExit(ref short Cancel)
		{
			if (m_RecordExitDelegate != null) m_RecordExitDelegate(out Cancel);
		}

		public void BeginBatchEdit(ref short Cancel)
		{
			if (m_BeginBatchEditDelegate != null) m_BeginBatchEditDelegate(out Cancel);
		}

		public void UndoBatchEdit(ref short Cancel)
		{
			if (m_UndoBatchEditDelegate != null) m_UndoBatchEditDelegate(out Cancel);
		}

		public void OnConnect()
		{
			if (m_OnConnectDelegate != null) m_OnConnectDelegate();
		}

		public void OnDisconnect()
		{
			if (m_OnDisconnectDelegate != null) m_OnDisconnectDelegate();
		}

		public void PivotTableChange(int lReason)
		{
			// lReason is passed by value, so nothing the handler does to it reaches the host.
			if (m_PivotTableChangeDelegate != null) m_PivotTableChangeDelegate(lReason);
		}

		public void Query()
		{
			if (m_QueryDelegate != null) m_QueryDelegate();
		}

		public void BeforeQuery()
		{
			if (m_BeforeQueryDelegate != null) m_BeforeQueryDelegate();
		}

		public void SelectionChange()
		{
			if (m_SelectionChangeDelegate != null) m_SelectionChangeDelegate();
		}

		public void CommandBeforeExecute(object Command, object Customizable)
		{
			// The object arguments are passed by value. Reassigning Command or Customizable inside
			// a handler changes only the handler's own copy of the reference.
			if (m_CommandBeforeExecuteDelegate != null) m_CommandBeforeExecuteDelegate(Command, Customizable);
		}

		public void CommandChecked(object Command, object Customizable)
		{
			if (m_CommandCheckedDelegate != null) m_CommandCheckedDelegate(Command, Customizable);
		}

		public void CommandEnabled(object Command, object Customizable)
		{
			if (m_CommandEnabledDelegate != null) m_CommandEnabledDelegate(Command, Customizable);
		}

		public void CommandExecute(object Command)
		{
			if (m_CommandExecuteDelegate != null) m_CommandExecuteDelegate(Command);
		}

		public void DataSetChange()
		{
			if (m_DataSetChangeDelegate != null) m_DataSetChangeDelegate();
		}

		public void BeforeScreenTip(object Section, object ScreenX)
		{
			if (m_BeforeScreenTipDelegate != null) m_BeforeScreenTipDelegate(Section, ScreenX);
		}

		public void BeforeRender(object PageNumber, object ScreenX, object ScreenY)
		{
			if (m_BeforeRenderDelegate != null) m_BeforeRenderDelegate(PageNumber, ScreenX, ScreenY);
		}

		public void AfterRender(object PageNumber, object Cancel)
		{
			// Cancel here is an object passed by value, not a short by ref. Assigning it in a
			// handler therefore returns nothing to the host, unlike the Cancel of the earlier
			// methods.
			if (m_AfterRenderDelegate != null) m_AfterRenderDelegate(PageNumber, Cancel);
		}

		public void AfterFinalRender(object Cancel)
		{
			if (m_AfterFinalRenderDelegate != null) m_AfterFinalRenderDelegate(Cancel);
		}

		public void AfterLayout(object EndOfPrint)
		{
			if (m_AfterLayoutDelegate != null) m_AfterLayoutDelegate(EndOfPrint);
		}

		public void MouseWheel(bool Page, int Count)
		{
			// Page and Count are plain values, so the handler receives them but cannot reply
			// through them.
			if (m_MouseWheelDelegate != null) m_MouseWheelDelegate(Page, Count);
		}

		public void ViewChange(int Mode)
		{
			if (m_ViewChangeDelegate != null) m_ViewChangeDelegate(Mode);
		}

		public void DataChange(int Reason)
		{
			if (m_DataChangeDelegate != null) m_DataChangeDelegate(Reason);
		}

		internal _FormEventsOld_SinkHelper()
		{
			//	Initially there are no delegates
			//	registered. The hookups will be done when the user
			//	wants to hookup up to a specific event.
			m_dwCookie				= 0;
			// Each event method tests its field against null, so these starting values turn every
			// incoming event into a no-op until that field is set.
			m_LoadDelegate			= null;
			m_CurrentDelegate			= null;
			m_BeforeInsertDelegate			= null;
			m_AfterInsertDelegate			= null;
			m_BeforeUpdateDelegate			= null;
			m_AfterUpdateDelegate			= null;
			m_DeleteDelegate			= null;
			m_BeforeDelConfirmDelegate			= null;
			m_AfterDelConfirmDelegate			= null;
			m_OpenDelegate			= null;
			m_ResizeDelegate			= null;
			m_UnloadDelegate			= null;
			m_CloseDelegate			= null;
			m_ActivateDelegate			= null;
			m_DeactivateDelegate			= null;
			m_GotFocusDelegate			= null;
			m_LostFocusDelegate			= null;
			m_ClickDelegate			= null;
			m_DblClickDelegate			= null;
			m_MouseDownDelegate			= null;
			m_MouseMoveDelegate			= null;
			m_MouseUpDelegate			= null;
			m_KeyDownDelegate			= null;
			m_KeyPressDelegate			= null;
			m_KeyUpDelegate			= null;
			m_ErrorDelegate			= null;
			m_TimerDelegate			= null;
			m_FilterDelegate			= null;
			m_ApplyFilterDelegate			= null;
			m_DirtyDelegate			= null;
			m_UndoDelegate			= null;
			m_RecordExitDelegate			= null;
			m_BeginBatchEditDelegate			= null;
			m_UndoBatchEditDelegate			= null;
			m_OnConnectDelegate			= null;
			m_OnDisconnectDelegate			= null;
			m_PivotTableChangeDelegate			= null;
			m_QueryDelegate			= null;
			m_BeforeQueryDelegate			= null;
			m_SelectionChangeDelegate			= null;
			m_CommandBeforeExecuteDelegate			= null;
			m_CommandCheckedDelegate			= null;
			m_CommandEnabledDelegate			= null;
			m_CommandExecuteDelegate			= null;
			m_DataSetChangeDelegate			= null;
			m_BeforeScreenTipDelegate			= null;
			m_BeforeRenderDelegate			= null;
			m_AfterRenderDelegate			= null;
			m_AfterFinalRenderDelegate			= null;
			m_AfterLayoutDelegate			= null;
			m_MouseWheelDelegate			= null;
			m_ViewChangeDelegate			= null;
			m_DataChangeDelegate			= null;
		}
	}
}
