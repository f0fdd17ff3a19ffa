using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Threading;
using System.Collections;

namespace Microsoft.Office.Interop.Access {
	sealed internal partial class _ReportEventsOld_EventProvider : _ReportEventsOld_Event , IDisposable {
	/// <summary>
	/// Looks up the connection point for the event interface that the GUID below identifies, and
	/// creates an empty helper list. This runs lazily on the first add, and again after the last
	/// handler is removed, because removal nulls both fields.
	/// </summary>
	private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// The GUID is built from its raw 16-byte form. FindConnectionPoint needs it by ref, so
			// it is kept in a local variable.
			Guid tempGuid = new Guid(new byte[] {0x57,0x43,0x9e,0xbc,0x37,0xf0,0xcd,0x11,0x87,0x01,0x00,0xaa,0x00,0x3f,0x0f,0x07});
			// If the source object does not expose this interface, FindConnectionPoint throws a
			// COMException. Nothing is assigned in that case, and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		///	Adds or removes the specified handler for Open events on this event provider.
		/// </summary>
		public event _ReportEventsOld_OpenEventHandler Open
		{
			// Each add creates its own sink helper and its own Advise cookie, even when the same
			// delegate is added twice. Two adds of one delegate therefore need two removes.
			add
			{
				bool lockTaken = false;
				try {
					// This overload sets lockTaken only once the monitor is actually held. The
					// finally block then exits only a lock that was entered. All add and remove
					// accessors on every event share this one lock on the provider.
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					// A null connection point means either that nothing has been added yet or that
					// the last handler was removed. Init rebuilds both the connection point and
					// the list.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					// Advise runs before the delegate is stored and before the helper joins the
					// list. If Advise throws, the list is left unchanged and no cookie is
					// recorded.
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					// This cookie is the only handle that Unadvise accepts later. Losing it would
					// leave the COM source calling this helper.
					tempSinkHelper.m_dwCookie = tempCookie;
					// Only the Open slot is filled. The source may still call the helper's other
					// event methods, and they are ignored because their delegates stay null.
					tempSinkHelper.m_OpenDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			// Removal is a no-op when the list is null (nothing added, or everything removed) or
			// when no helper holds an equal delegate.
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						// This is the count before anything is removed. A count of 1 means the
						// helper being removed is the last one, so the connection point can be
						// released.
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							// Delegate equality compares target and method, so another delegate
							// instance wrapping the same method on the same object still matches.
							// Only the first match is removed.
							if (tempSinkHelper.m_OpenDelegate != null && tempSinkHelper.m_OpenDelegate.Equals(value))
							{
								// The helper leaves the list before Unadvise is called. If
								// Unadvise throws, the helper is already gone from the list.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									// Releasing the connection point and nulling both fields
									// brings the provider back to its initial state. The next add
									// runs Init again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								// The loop stops right after one removal. Otherwise the index
								// would run past the shortened list, since the length was read
								// before RemoveAt.
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for Close events on this event provider.
		/// </summary>
		public event _ReportEventsOld_CloseEventHandler Close
		{
			// The Close accessors follow the same rules as Open. Only the delegate slot that is
			// filled or compared differs.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_CloseDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_CloseDelegate != null && tempSinkHelper.m_CloseDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for Activate events on this event provider.
		/// </summary>
		public event _ReportEventsOld_ActivateEventHandler Activate
		{
			// The Activate accessors follow the same rules as Open, using the Activate delegate
			// slot.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_ActivateDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_ActivateDelegate != null && tempSinkHelper.m_ActivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for Deactivate events on this event provider.
		/// </summary>
		public event _ReportEventsOld_DeactivateEventHandler Deactivate
		{
			// The Deactivate accessors follow the same rules as Open, using the Deactivate
			// delegate slot.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_DeactivateDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_DeactivateDelegate != null && tempSinkHelper.m_DeactivateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for Error events on this event provider.
		/// </summary>
		public event _ReportEventsOld_ErrorEventHandler Error
		{
			// The Error accessors follow the same rules as Open, using the Error delegate slot.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_ErrorDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_ErrorDelegate != null && tempSinkHelper.m_ErrorDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for NoData events on this event provider.
		/// </summary>
		public event _ReportEventsOld_NoDataEventHandler NoData
		{
			// The NoData accessors follow the same rules as Open, using the NoData delegate slot.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_NoDataDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_NoDataDelegate != null && tempSinkHelper.m_NoDataDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		///	Adds or removes the specified handler for Page events on this event provider.
		/// </summary>
		public event _ReportEventsOld_PageEventHandler Page
		{
			// The Page accessors follow the same rules as Open, using the Page delegate slot.
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					tempSinkHelper.m_PageDelegate = value;
	
					m_aEventSinkHelpers.Add(tempSinkHelper);
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try {	
					Monitor.Enter(this, ref lockTaken);
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							if (tempSinkHelper.m_PageDelegate != null && tempSinkHelper.m_PageDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								break;
							}
						}
					}
				} finally {
					if (lockTaken) Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// The source must implement IConnectionPointContainer, or the cast throws
		/// InvalidCastException. No connection point is looked up until the first handler is added.
		/// </summary>
		public _ReportEventsOld_EventProvider (object sourceObject) : base ()
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) sourceObject;
		}

		/// <summary>
		/// Runs the Finalize cleanup now, then suppresses finalization so that the same cleanup
		/// does not run a second time on the finalizer thread.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	} // end of sealed internal class _ReportEventsOld_EventProvider
}


namespace Microsoft.Office.Interop.Access {

	[ClassInterface(ClassInterfaceType.None), 
	TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class _FormEventsOld_SinkHelper : Microsoft.Office.Interop.Access._FormEventsOld
	{
		/// <summary>
		/// Each event method forwards the COM call to its stored delegate, if there is one. When
		/// the delegate is null, the call returns without effect and any ref arguments keep the
		/// values COM passed in.
		/// </summary>
		public void Load()
		{
			if (m_LoadDelegate != null) m_LoadDelegate();
		}

		public void Current()
		{
			if (m_CurrentDelegate != null) m_CurrentDelegate();
		}

		/// <summary>
		/// Cancel is passed as out, so a registered handler must assign it. The assigned value is
		/// what flows back to the caller through the ref parameter.
		/// </summary>
		public void BeforeInsert(ref short Cancel)
		{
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

		/// <summary>
		/// Both Cancel and Response are out parameters here. A handler must set each one, and
		/// whatever it sets is returned to the source.
		/// </summary>
		public void BeforeDelConfirm(ref short Cancel, ref short Response)
		{
			if (m_BeforeDelConfirmDelegate != null) m_BeforeDelConfirmDelegate( out Cancel, out Response);
		}

		/// <summary>
		/// Status is passed by ref, so the handler sees the value from the source and may change
		/// it.
		/// </summary>
		public void AfterDelConfirm(ref short Status)
		{
			if (m_AfterDelConfirmDelegate != null) m_AfterDelConfirmDelegate(ref Status);
		}

		public void Open(ref short Cancel)
		{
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

		/// <summary>
		/// All four mouse arguments are passed by ref. A handler can read the values supplied by
		/// the source and write changes back.
		/// </summary>
		public void MouseDown(
			ref short Button, 
			ref short Shift, 
			ref float X, 
			ref float Y)
		{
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

		/// <summary>
		/// KeyCode and Shift are passed by ref, so a handler may change the key values that are
		/// reported back.
		/// </summary>
		public void KeyDown(ref short KeyCode, 
			ref short Shift)
		{
			if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, ref Shift);
		}

		/// <summary>
		/// KeyAscii is passed by ref, so a handler can replace the character value returned to the
		/// source.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
		}

		public void KeyUp(
			ref short KeyCode, 
			ref short Shift)
		{
			if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, ref Shift);
		}

		/// <summary>
		/// DataErr comes in by ref, while Response is out and must be assigned by the handler.
		/// </summary>
		public void Error(ref short DataErr, ref short Response)
		{
			if (m_ErrorDelegate != null) m_ErrorDelegate(ref DataErr, out Response);
		}

		public void Timer()
		{
			if (m_TimerDelegate != null) m_TimerDelegate();
		}

		/// <summary>
		/// Cancel is out and must be set by the handler. FilterType is ref, so its incoming value
		/// can be read.
		/// </summary>
		public void Filter(ref short Cancel, ref short FilterType)
		{
			if (m_FilterDelegate != null) m_FilterDelegate(out Cancel, ref FilterType);
		}

		/// <summary>
		/// Cancel is out, as in Filter. ApplyType is passed by ref.
		/// </summary>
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

		/// <summary>
		/// The object arguments are handed on unchanged. Any change the handler makes to the
		/// parameter itself does not reach the source, because these parameters are not by ref.
		/// </summary>
		public void CommandBeforeExecute(object Command, object Customizable)
		{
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

		/// <summary>
		/// Page and Count are passed by value, so the handler cannot change what the source sees.
		/// </summary>
		public void MouseWheel(bool Page, int Count)
		{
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

		/// <summary>
		/// A new helper has every slot null and a zero cookie. The event provider assigns the
		/// cookie after Advise and fills exactly one delegate slot.
		/// </summary>
		internal _FormEventsOld_SinkHelper()
		{
			//	Initially there are no delegates
			//	registered. The hookups will be done when the user
			//	wants to hookup up to a specific event.
			m_dwCookie				= 0;
			// A null slot makes the matching event method a no-op, and the remove logic skips
			// helpers whose slot is null.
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
