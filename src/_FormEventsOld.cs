/*
 * Declares the form's outgoing events as a dispatch interface the form calls, one delegate type
 * per event, and an event interface whose ComEventInterface attribute routes subscriptions to
 * _FormEventsOld_EventProvider. The sink helper keeps one public delegate field per event and
 * forwards the transaction events to whichever fields are set. The provider implements each event
 * explicitly by calling its add_ or remove_ method. Its cleanup runs under the provider's monitor,
 * unadvises every listed helper by cookie and then releases the connection point. Ref and out
 * parameters are how a handler's values return to the form; by-value ones carry nothing back.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Outgoing dispatch interface that the form calls on every sink advised at its connection
    /// point. Parameters passed by ref carry what a handler sets back to the form.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("331FDCFB-CF31-11CD-8701-00AA003F0F07")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _FormEventsOld
    {
        /// <summary>
        /// Takes no arguments, so nothing a handler does is passed back to the form through this
        /// call.
        /// </summary>
        void Load();

        void Current();

        /// <summary>
        /// The form passes Cancel by ref, so whatever the sink leaves in it is what the form reads.
        /// The delegate takes Cancel as out, so a handler's value fully replaces the form's.
        /// </summary>
        void BeforeInsert(ref short Cancel);

        void AfterInsert();

        void BeforeUpdate(ref short Cancel);

        void AfterUpdate();

        void Delete(ref short Cancel);

        /// <summary>
        /// Both arguments are ref here but out in the delegate. A handler must assign both Cancel
        /// and Response and never sees the values the form sent.
        /// </summary>
        void BeforeDelConfirm(ref short Cancel, ref short Response);

        /// <summary>
        /// Status is ref in the delegate as well, so a handler starts from the form's value and may
        /// change it.
        /// </summary>
        void AfterDelConfirm(ref short Status);

        void Open(ref short Cancel);

        void Resize();

        void Unload(ref short Cancel);

        void Close();

        void Activate();

        void Deactivate();

        void GotFocus();

        void LostFocus();

        void Click();

        void DblClick(ref short Cancel);

        /// <summary>
        /// All four arguments stay ref in the delegate, so a handler can read each value and also
        /// change it for the form.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);

        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);

        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);

        void KeyDown(ref short KeyCode, ref short Shift);

        /// <summary>
        /// KeyAscii is ref in both this member and its delegate. This lets the upper-case handler
        /// in the example turn 'a' into 'A' for whatever reads the value after it.
        /// </summary>
        void KeyPress(ref short KeyAscii);

        void KeyUp(ref short KeyCode, ref short Shift);

        /// <summary>
        /// DataErr is ref in the delegate and Response is out. A handler can read DataErr but must
        /// assign Response before returning.
        /// </summary>
        void Error(ref short DataErr, ref short Response);

        void Timer();

        /// <summary>
        /// Cancel becomes out in the delegate while FilterType stays ref, so FilterType is the only
        /// incoming value a handler can read here.
        /// </summary>
        void Filter(ref short Cancel, ref short FilterType);

        void ApplyFilter(ref short Cancel, ref short ApplyType);

        void Dirty(ref short Cancel);

        void Undo(ref short Cancel);

        void RecordExit(ref short Cancel);

        void BeginBatchEdit(ref short Cancel);

        void UndoBatchEdit(ref short Cancel);

        /// <summary>
        /// The five transaction events take no arguments. The sink helper's forwarding methods at
        /// the end of its class cover exactly these five.
        /// </summary>
        void BeforeBeginTransaction();

        void AfterBeginTransaction();

        void BeforeCommitTransaction();

        void AfterCommitTransaction();

        void RollbackTransaction();

        void OnConnect();

        void OnDisconnect();

        /// <summary>
        /// lReason arrives by value. A handler may reassign its parameter, but the form's value
        /// stays as sent.
        /// </summary>
        void PivotTableChange(int lReason);

        void Query();

        void BeforeQuery();

        void SelectionChange();

        /// <summary>
        /// Command and Customizable come by value as object, so reassigning either parameter in a
        /// handler leaves the form's arguments as they were.
        /// </summary>
        void CommandBeforeExecute(object Command, object Customizable);

        void CommandChecked(object Command, object Customizable);

        void CommandEnabled(object Command, object Customizable);

        void CommandExecute(object Command);

        void DataSetChange();

        void BeforeScreenTip(object Section, object ScreenX);

        void BeforeRender(object PageNumber, object ScreenX, object ScreenY);

        /// <summary>
        /// Cancel here is a by-value object, not the ref short used by the other Cancel arguments.
        /// Assigning to it in a handler returns nothing to the form.
        /// </summary>
        void AfterRender(object PageNumber, object Cancel);

        void AfterFinalRender(object Cancel);

        void AfterLayout(object EndOfPrint);

        /// <summary>
        /// Page and Count are by value, so the form gets nothing back from a handler for this
        /// event.
        /// </summary>
        void MouseWheel(bool Page, int Count);

        void ViewChange(int Mode);

        /// <summary>
        /// Like the two members before it, this takes a single int by value, so the call only
        /// delivers the number.
        /// </summary>
        void DataChange(int Reason);
    }

    /// <summary>
    /// One delegate type per event in _FormEventsOld. A parameter is out where the sink helper
    /// passes it out, ref where it passes it by ref, and by value elsewhere.
    /// </summary>
    public delegate void _FormEventsOld_LoadEventHandler();

    public delegate void _FormEventsOld_CurrentEventHandler();

    /// <summary>
    /// With out, the compiler makes a handler assign Cancel on every path before it returns. It
    /// also rejects any read of Cancel before that assignment.
    /// </summary>
    public delegate void _FormEventsOld_BeforeInsertEventHandler(out short Cancel);

    public delegate void _FormEventsOld_AfterInsertEventHandler();

    public delegate void _FormEventsOld_BeforeUpdateEventHandler(out short Cancel);

    public delegate void _FormEventsOld_AfterUpdateEventHandler();

    public delegate void _FormEventsOld_DeleteEventHandler(out short Cancel);

    /// <summary>
    /// Both parameters are out, so a handler has to set both Cancel and Response even when it only
    /// uses one.
    /// </summary>
    public delegate void _FormEventsOld_BeforeDelConfirmEventHandler(out short Cancel, out short Response);

    /// <summary>
    /// Unlike the Delete and BeforeDelConfirm delegates, this one takes its parameter by ref, so
    /// the handler starts with the form's Status.
    /// </summary>
    public delegate void _FormEventsOld_AfterDelConfirmEventHandler(ref short Status);

    /// <summary>
    /// A handler for the form's Open must assign Cancel. The report's Open handler in the example
    /// takes a ref sbyte instead, on a different interface.
    /// </summary>
    public delegate void _FormEventsOld_OpenEventHandler(out short Cancel);

    public delegate void _FormEventsOld_ResizeEventHandler();

    public delegate void _FormEventsOld_UnloadEventHandler(out short Cancel);

    public delegate void _FormEventsOld_CloseEventHandler();

    public delegate void _FormEventsOld_ActivateEventHandler();

    public delegate void _FormEventsOld_DeactivateEventHandler();

    public delegate void _FormEventsOld_GotFocusEventHandler();

    public delegate void _FormEventsOld_LostFocusEventHandler();

    public delegate void _FormEventsOld_ClickEventHandler();

    public delegate void _FormEventsOld_DblClickEventHandler(out short Cancel);

    public delegate void _FormEventsOld_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    public delegate void _FormEventsOld_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    public delegate void _FormEventsOld_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    public delegate void _FormEventsOld_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    /// <summary>
    /// A handler changes KeyAscii in place. If several handlers are combined into one multicast
    /// delegate, each one sees the value the previous one left.
    /// </summary>
    public delegate void _FormEventsOld_KeyPressEventHandler(ref short KeyAscii);

    public delegate void _FormEventsOld_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    public delegate void _FormEventsOld_ErrorEventHandler(ref short DataErr, out short Response);

    public delegate void _FormEventsOld_TimerEventHandler();

    public delegate void _FormEventsOld_FilterEventHandler(out short Cancel, ref short FilterType);

    public delegate void _FormEventsOld_ApplyFilterEventHandler(out short Cancel, ref short ApplyType);

    public delegate void _FormEventsOld_DirtyEventHandler(out short Cancel);

    public delegate void _FormEventsOld_UndoEventHandler(out short Cancel);

    public delegate void _FormEventsOld_RecordExitEventHandler(out short Cancel);

    public delegate void _FormEventsOld_BeginBatchEditEventHandler(out short Cancel);

    public delegate void _FormEventsOld_UndoBatchEditEventHandler(out short Cancel);

    public delegate void _FormEventsOld_BeforeBeginTransactionEventHandler();

    public delegate void _FormEventsOld_AfterBeginTransactionEventHandler();

    public delegate void _FormEventsOld_BeforeCommitTransactionEventHandler();

    public delegate void _FormEventsOld_AfterCommitTransactionEventHandler();

    public delegate void _FormEventsOld_RollbackTransactionEventHandler();

    public delegate void _FormEventsOld_OnConnectEventHandler();

    public delegate void _FormEventsOld_OnDisconnectEventHandler();

    public delegate void _FormEventsOld_PivotTableChangeEventHandler(int lReason);

    public delegate void _FormEventsOld_QueryEventHandler();

    public delegate void _FormEventsOld_BeforeQueryEventHandler();

    public delegate void _FormEventsOld_SelectionChangeEventHandler();

    public delegate void _FormEventsOld_CommandBeforeExecuteEventHandler(object Command, object Customizable);

    public delegate void _FormEventsOld_CommandCheckedEventHandler(object Command, object Customizable);

    public delegate void _FormEventsOld_CommandEnabledEventHandler(object Command, object Customizable);

    public delegate void _FormEventsOld_CommandExecuteEventHandler(object Command);

    public delegate void _FormEventsOld_DataSetChangeEventHandler();

    public delegate void _FormEventsOld_BeforeScreenTipEventHandler(object Section, object ScreenX);

    public delegate void _FormEventsOld_BeforeRenderEventHandler(object PageNumber, object ScreenX, object ScreenY);

    public delegate void _FormEventsOld_AfterRenderEventHandler(object PageNumber, object Cancel);

    public delegate void _FormEventsOld_AfterFinalRenderEventHandler(object Cancel);

    public delegate void _FormEventsOld_AfterLayoutEventHandler(object EndOfPrint);

    public delegate void _FormEventsOld_MouseWheelEventHandler(bool Page, int Count);

    public delegate void _FormEventsOld_ViewChangeEventHandler(int Mode);

    public delegate void _FormEventsOld_DataChangeEventHandler(int Reason);

    /// <summary>
    /// The ComEventInterface attribute ties _FormEventsOld to _FormEventsOld_EventProvider, so
    /// subscribing to an event here is routed to that provider's add_ or remove_ method.
    /// </summary>
    [ComEventInterface(typeof(_FormEventsOld), typeof(_FormEventsOld_EventProvider))]
    public interface _FormEventsOld_Event
    {
        /// <summary>
        /// Each event is paired with the delegate type of the same name. That delegate, not the
        /// dispatch member, fixes the parameter modes a handler gets.
        /// </summary>
        event _FormEventsOld_LoadEventHandler Load;

        event _FormEventsOld_CurrentEventHandler Current;

        event _FormEventsOld_BeforeInsertEventHandler BeforeInsert;

        event _FormEventsOld_AfterInsertEventHandler AfterInsert;

        /// <summary>
        /// Handlers for this event take Cancel as out, the same shape the combo box's BeforeUpdate
        /// delegate uses.
        /// </summary>
        event _FormEventsOld_BeforeUpdateEventHandler BeforeUpdate;

        event _FormEventsOld_AfterUpdateEventHandler AfterUpdate;

        event _FormEventsOld_DeleteEventHandler Delete;

        event _FormEventsOld_BeforeDelConfirmEventHandler BeforeDelConfirm;

        event _FormEventsOld_AfterDelConfirmEventHandler AfterDelConfirm;

        event _FormEventsOld_OpenEventHandler Open;

        event _FormEventsOld_ResizeEventHandler Resize;

        event _FormEventsOld_UnloadEventHandler Unload;

        event _FormEventsOld_CloseEventHandler Close;

        event _FormEventsOld_ActivateEventHandler Activate;

        event _FormEventsOld_DeactivateEventHandler Deactivate;

        event _FormEventsOld_GotFocusEventHandler GotFocus;

        event _FormEventsOld_LostFocusEventHandler LostFocus;

        event _FormEventsOld_ClickEventHandler Click;

        event _FormEventsOld_DblClickEventHandler DblClick;

        event _FormEventsOld_MouseDownEventHandler MouseDown;

        event _FormEventsOld_MouseMoveEventHandler MouseMove;

        event _FormEventsOld_MouseUpEventHandler MouseUp;

        event _FormEventsOld_KeyDownEventHandler KeyDown;

        /// <summary>
        /// The example adds two handlers here and later removes one. Each += or -= goes through the
        /// provider's KeyPress accessors.
        /// </summary>
        event _FormEventsOld_KeyPressEventHandler KeyPress;

        event _FormEventsOld_KeyUpEventHandler KeyUp;

        event _FormEventsOld_ErrorEventHandler Error;

        event _FormEventsOld_TimerEventHandler Timer;

        event _FormEventsOld_FilterEventHandler Filter;

        event _FormEventsOld_ApplyFilterEventHandler ApplyFilter;

        event _FormEventsOld_DirtyEventHandler Dirty;

        event _FormEventsOld_UndoEventHandler Undo;

        event _FormEventsOld_RecordExitEventHandler RecordExit;

        event _FormEventsOld_BeginBatchEditEventHandler BeginBatchEdit;

        event _FormEventsOld_UndoBatchEditEventHandler UndoBatchEdit;

        event _FormEventsOld_BeforeBeginTransactionEventHandler BeforeBeginTransaction;

        event _FormEventsOld_AfterBeginTransactionEventHandler AfterBeginTransaction;

        event _FormEventsOld_BeforeCommitTransactionEventHandler BeforeCommitTransaction;

        event _FormEventsOld_AfterCommitTransactionEventHandler AfterCommitTransaction;

        event _FormEventsOld_RollbackTransactionEventHandler RollbackTransaction;

        event _FormEventsOld_OnConnectEventHandler OnConnect;

        event _FormEventsOld_OnDisconnectEventHandler OnDisconnect;

        event _FormEventsOld_PivotTableChangeEventHandler PivotTableChange;

        event _FormEventsOld_QueryEventHandler Query;

        event _FormEventsOld_BeforeQueryEventHandler BeforeQuery;

        event _FormEventsOld_SelectionChangeEventHandler SelectionChange;

        event _FormEventsOld_CommandBeforeExecuteEventHandler CommandBeforeExecute;

        event _FormEventsOld_CommandCheckedEventHandler CommandChecked;

        event _FormEventsOld_CommandEnabledEventHandler CommandEnabled;

        event _FormEventsOld_CommandExecuteEventHandler CommandExecute;

        event _FormEventsOld_DataSetChangeEventHandler DataSetChange;

        event _FormEventsOld_BeforeScreenTipEventHandler BeforeScreenTip;

        event _FormEventsOld_BeforeRenderEventHandler BeforeRender;

        event _FormEventsOld_AfterRenderEventHandler AfterRender;

        event _FormEventsOld_AfterFinalRenderEventHandler AfterFinalRender;

        event _FormEventsOld_AfterLayoutEventHandler AfterLayout;

        event _FormEventsOld_MouseWheelEventHandler MouseWheel;

        event _FormEventsOld_ViewChangeEventHandler ViewChange;

        /// <summary>
        /// The provider implements every event of this interface explicitly, so each one is reached
        /// through a reference typed as this interface.
        /// </summary>
        event _FormEventsOld_DataChangeEventHandler DataChange;
    }

    public sealed partial class _FormEventsOld_SinkHelper
    {
        /// <summary>
        /// The cookie Advise returned for this helper; the provider unadvises by it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each delegate field starts null. The forwarding methods below test their own field for
        /// null and skip the call when it is unset.
        /// </summary>
        public _FormEventsOld_LoadEventHandler m_LoadDelegate;

        public _FormEventsOld_CurrentEventHandler m_CurrentDelegate;

        public _FormEventsOld_BeforeInsertEventHandler m_BeforeInsertDelegate;

        public _FormEventsOld_AfterInsertEventHandler m_AfterInsertDelegate;

        public _FormEventsOld_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

        public _FormEventsOld_AfterUpdateEventHandler m_AfterUpdateDelegate;

        public _FormEventsOld_DeleteEventHandler m_DeleteDelegate;

        public _FormEventsOld_BeforeDelConfirmEventHandler m_BeforeDelConfirmDelegate;

        public _FormEventsOld_AfterDelConfirmEventHandler m_AfterDelConfirmDelegate;

        public _FormEventsOld_OpenEventHandler m_OpenDelegate;

        public _FormEventsOld_ResizeEventHandler m_ResizeDelegate;

        public _FormEventsOld_UnloadEventHandler m_UnloadDelegate;

        public _FormEventsOld_CloseEventHandler m_CloseDelegate;

        public _FormEventsOld_ActivateEventHandler m_ActivateDelegate;

        public _FormEventsOld_DeactivateEventHandler m_DeactivateDelegate;

        public _FormEventsOld_GotFocusEventHandler m_GotFocusDelegate;

        public _FormEventsOld_LostFocusEventHandler m_LostFocusDelegate;

        public _FormEventsOld_ClickEventHandler m_ClickDelegate;

        public _FormEventsOld_DblClickEventHandler m_DblClickDelegate;

        public _FormEventsOld_MouseDownEventHandler m_MouseDownDelegate;

        public _FormEventsOld_MouseMoveEventHandler m_MouseMoveDelegate;

        public _FormEventsOld_MouseUpEventHandler m_MouseUpDelegate;

        public _FormEventsOld_KeyDownEventHandler m_KeyDownDelegate;

        public _FormEventsOld_KeyPressEventHandler m_KeyPressDelegate;

        public _FormEventsOld_KeyUpEventHandler m_KeyUpDelegate;

        public _FormEventsOld_ErrorEventHandler m_ErrorDelegate;

        public _FormEventsOld_TimerEventHandler m_TimerDelegate;

        public _FormEventsOld_FilterEventHandler m_FilterDelegate;

        public _FormEventsOld_ApplyFilterEventHandler m_ApplyFilterDelegate;

        public _FormEventsOld_DirtyEventHandler m_DirtyDelegate;

        public _FormEventsOld_UndoEventHandler m_UndoDelegate;

        public _FormEventsOld_RecordExitEventHandler m_RecordExitDelegate;

        public _FormEventsOld_BeginBatchEditEventHandler m_BeginBatchEditDelegate;

        public _FormEventsOld_UndoBatchEditEventHandler m_UndoBatchEditDelegate;

        /// <summary>
        /// These five transaction fields are read by the forwarding methods at the end of the
        /// class, one field per method.
        /// </summary>
        public _FormEventsOld_BeforeBeginTransactionEventHandler m_BeforeBeginTransactionDelegate;

        public _FormEventsOld_AfterBeginTransactionEventHandler m_AfterBeginTransactionDelegate;

        public _FormEventsOld_BeforeCommitTransactionEventHandler m_BeforeCommitTransactionDelegate;

        public _FormEventsOld_AfterCommitTransactionEventHandler m_AfterCommitTransactionDelegate;

        public _FormEventsOld_RollbackTransactionEventHandler m_RollbackTransactionDelegate;

        public _FormEventsOld_OnConnectEventHandler m_OnConnectDelegate;

        public _FormEventsOld_OnDisconnectEventHandler m_OnDisconnectDelegate;

        public _FormEventsOld_PivotTableChangeEventHandler m_PivotTableChangeDelegate;

        public _FormEventsOld_QueryEventHandler m_QueryDelegate;

        public _FormEventsOld_BeforeQueryEventHandler m_BeforeQueryDelegate;

        public _FormEventsOld_SelectionChangeEventHandler m_SelectionChangeDelegate;

        public _FormEventsOld_CommandBeforeExecuteEventHandler m_CommandBeforeExecuteDelegate;

        public _FormEventsOld_CommandCheckedEventHandler m_CommandCheckedDelegate;

        public _FormEventsOld_CommandEnabledEventHandler m_CommandEnabledDelegate;

        public _FormEventsOld_CommandExecuteEventHandler m_CommandExecuteDelegate;

        public _FormEventsOld_DataSetChangeEventHandler m_DataSetChangeDelegate;

        public _FormEventsOld_BeforeScreenTipEventHandler m_BeforeScreenTipDelegate;

        public _FormEventsOld_BeforeRenderEventHandler m_BeforeRenderDelegate;

        public _FormEventsOld_AfterRenderEventHandler m_AfterRenderDelegate;

        public _FormEventsOld_AfterFinalRenderEventHandler m_AfterFinalRenderDelegate;

        public _FormEventsOld_AfterLayoutEventHandler m_AfterLayoutDelegate;

        public _FormEventsOld_MouseWheelEventHandler m_MouseWheelDelegate;

        public _FormEventsOld_ViewChangeEventHandler m_ViewChangeDelegate;

        /// <summary>
        /// Every field is public, so anything holding the helper can replace or clear a handler
        /// directly.
        /// </summary>
        public _FormEventsOld_DataChangeEventHandler m_DataChangeDelegate;

        /// <summary>
        /// No arguments pass either way, so forwarding is just a null test and a call. The
        /// delegate's own invocation list decides how many handlers run.
        /// </summary>
        public void BeforeBeginTransaction()
        {
            if (m_BeforeBeginTransactionDelegate != null) m_BeforeBeginTransactionDelegate();
        }

        public void AfterBeginTransaction()
        {
            if (m_AfterBeginTransactionDelegate != null) m_AfterBeginTransactionDelegate();
        }

        /// <summary>
        /// The field is read once for the test and again for the call. The handler invoked is
        /// whatever the field holds at the second read.
        /// </summary>
        public void BeforeCommitTransaction()
        {
            if (m_BeforeCommitTransactionDelegate != null) m_BeforeCommitTransactionDelegate();
        }

        /// <summary>
        /// An exception thrown by a handler is not caught here; it goes back to whoever called the
        /// helper.
        /// </summary>
        public void AfterCommitTransaction()
        {
            if (m_AfterCommitTransactionDelegate != null) m_AfterCommitTransactionDelegate();
        }

        /// <summary>
        /// Same pattern as the four methods above: a null field means the call returns at once.
        /// </summary>
        public void RollbackTransaction()
        {
            if (m_RollbackTransactionDelegate != null) m_RollbackTransactionDelegate();
        }
    }

    internal sealed partial class _FormEventsOld_EventProvider
    {
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the helpers whose cookies the cleanup unadvises. The cleanup casts each entry to
        /// _FormEventsOld_SinkHelper, and it reads this list whenever the connection point is set,
        /// so the list must exist then.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// This field gates the cleanup: while it is null, neither the list nor any cookie is
        /// touched.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The finalizer's cleanup, which Dispose runs: while a connection point is held, every
        /// listed helper is unadvised and the connection point released. No exception gets out.
        /// </summary>
        private void Finalize()
        {
            // lockTaken stays false unless Monitor.Enter actually acquires the monitor, so the
            // finally block releases only a lock this call holds.
            bool lockTaken = false;
            try
            {
                // Entering inside the try keeps a failed acquire under the catch and finally as
                // well. The monitor used is the provider object itself.
                Monitor.Enter(this, ref lockTaken);
                // Without a connection point there is nothing to unadvise, so the list may even be
                // null at this point.
                if (this.m_ConnectionPoint != null)
                {
                    // Count is taken once before the loop. With zero helpers the loop is skipped
                    // and the connection point is still released.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Each helper is unadvised by its stored cookie. If this throws, control
                        // jumps to the catch, leaving later helpers advised and the connection
                        // point unreleased.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This is reached only after every listed helper has been unadvised without
                    // error.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Calling Monitor.Exit on a monitor this thread does not hold throws
                // SynchronizationLockException, which this test avoids.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        // C# can't implement these events with the add_ and remove_ methods above, so each one
        // is implemented here and calls them.
        event _FormEventsOld_LoadEventHandler _FormEventsOld_Event.Load
        {
            // Because the implementation is explicit, Load is reachable only through a
            // _FormEventsOld_Event reference, like the one Provider<T> returns in the example. The
            // handler is passed on as given, with no null check at this level.
            add { this.add_Load(value); }
            // Removal hands the same delegate value to remove_Load; the accessor does no matching
            // of its own.
            remove { this.remove_Load(value); }
        }

        event _FormEventsOld_CurrentEventHandler _FormEventsOld_Event.Current
        {
            add { this.add_Current(value); }
            remove { this.remove_Current(value); }
        }

        event _FormEventsOld_BeforeInsertEventHandler _FormEventsOld_Event.BeforeInsert
        {
            add { this.add_BeforeInsert(value); }
            remove { this.remove_BeforeInsert(value); }
        }

        event _FormEventsOld_AfterInsertEventHandler _FormEventsOld_Event.AfterInsert
        {
            add { this.add_AfterInsert(value); }
            remove { this.remove_AfterInsert(value); }
        }

        event _FormEventsOld_BeforeUpdateEventHandler _FormEventsOld_Event.BeforeUpdate
        {
            // The example's BeforeUpdate handler arrives here. It assigns -1 to its out Cancel,
            // and the example then prints the array slot it fired with to show what came back.
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event _FormEventsOld_AfterUpdateEventHandler _FormEventsOld_Event.AfterUpdate
        {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event _FormEventsOld_DeleteEventHandler _FormEventsOld_Event.Delete
        {
            add { this.add_Delete(value); }
            remove { this.remove_Delete(value); }
        }

        event _FormEventsOld_BeforeDelConfirmEventHandler _FormEventsOld_Event.BeforeDelConfirm
        {
            add { this.add_BeforeDelConfirm(value); }
            remove { this.remove_BeforeDelConfirm(value); }
        }

        event _FormEventsOld_AfterDelConfirmEventHandler _FormEventsOld_Event.AfterDelConfirm
        {
            add { this.add_AfterDelConfirm(value); }
            remove { this.remove_AfterDelConfirm(value); }
        }

        /// <summary>
        /// A handler added here must match _FormEventsOld_OpenEventHandler, with out short Cancel.
        /// The example's ref sbyte Open handler belongs to the report's interface and would not fit
        /// here.
        /// </summary>
        event _FormEventsOld_OpenEventHandler _FormEventsOld_Event.Open
        {
            add { this.add_Open(value); }
            remove { this.remove_Open(value); }
        }

        event _FormEventsOld_ResizeEventHandler _FormEventsOld_Event.Resize
        {
            add { this.add_Resize(value); }
            remove { this.remove_Resize(value); }
        }

        event _FormEventsOld_UnloadEventHandler _FormEventsOld_Event.Unload
        {
            add { this.add_Unload(value); }
            remove { this.remove_Unload(value); }
        }

        event _FormEventsOld_CloseEventHandler _FormEventsOld_Event.Close
        {
            add { this.add_Close(value); }
            remove { this.remove_Close(value); }
        }

        event _FormEventsOld_ActivateEventHandler _FormEventsOld_Event.Activate
        {
            add { this.add_Activate(value); }
            remove { this.remove_Activate(value); }
        }

        event _FormEventsOld_DeactivateEventHandler _FormEventsOld_Event.Deactivate
        {
            add { this.add_Deactivate(value); }
            remove { this.remove_Deactivate(value); }
        }

        event _FormEventsOld_GotFocusEventHandler _FormEventsOld_Event.GotFocus
        {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _FormEventsOld_LostFocusEventHandler _FormEventsOld_Event.LostFocus
        {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _FormEventsOld_ClickEventHandler _FormEventsOld_Event.Click
        {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _FormEventsOld_DblClickEventHandler _FormEventsOld_Event.DblClick
        {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _FormEventsOld_MouseDownEventHandler _FormEventsOld_Event.MouseDown
        {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _FormEventsOld_MouseMoveEventHandler _FormEventsOld_Event.MouseMove
        {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _FormEventsOld_MouseUpEventHandler _FormEventsOld_Event.MouseUp
        {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _FormEventsOld_KeyDownEventHandler _FormEventsOld_Event.KeyDown
        {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _FormEventsOld_KeyPressEventHandler _FormEventsOld_Event.KeyPress
        {
            // The example adds two KeyPress handlers, so this accessor runs twice, once per +=,
            // each time forwarding one delegate to add_KeyPress.
            add { this.add_KeyPress(value); }
            // The example removes the upper-case handler by passing the same instance it added,
            // held in a variable, so remove_KeyPress receives that identical delegate.
            remove { this.remove_KeyPress(value); }
        }

        event _FormEventsOld_KeyUpEventHandler _FormEventsOld_Event.KeyUp
        {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _FormEventsOld_ErrorEventHandler _FormEventsOld_Event.Error
        {
            // Handlers added here can read DataErr and must assign Response, as
            // _FormEventsOld_ErrorEventHandler requires.
            add { this.add_Error(value); }
            remove { this.remove_Error(value); }
        }

        event _FormEventsOld_TimerEventHandler _FormEventsOld_Event.Timer
        {
            add { this.add_Timer(value); }
            remove { this.remove_Timer(value); }
        }

        event _FormEventsOld_FilterEventHandler _FormEventsOld_Event.Filter
        {
            // Handlers added here see FilterType by ref, while their Cancel is out.
            add { this.add_Filter(value); }
            remove { this.remove_Filter(value); }
        }

        event _FormEventsOld_ApplyFilterEventHandler _FormEventsOld_Event.ApplyFilter
        {
            add { this.add_ApplyFilter(value); }
            remove { this.remove_ApplyFilter(value); }
        }

        event _FormEventsOld_DirtyEventHandler _FormEventsOld_Event.Dirty
        {
            // A Dirty handler must assign Cancel, because its delegate takes Cancel as out.
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event _FormEventsOld_UndoEventHandler _FormEventsOld_Event.Undo
        {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        event _FormEventsOld_RecordExitEventHandler _FormEventsOld_Event.RecordExit
        {
            add { this.add_RecordExit(value); }
            remove { this.remove_RecordExit(value); }
        }

        event _FormEventsOld_BeginBatchEditEventHandler _FormEventsOld_Event.BeginBatchEdit
        {
            add { this.add_BeginBatchEdit(value); }
            remove { this.remove_BeginBatchEdit(value); }
        }

        event _FormEventsOld_UndoBatchEditEventHandler _FormEventsOld_Event.UndoBatchEdit
        {
            add { this.add_UndoBatchEdit(value); }
            remove { this.remove_UndoBatchEdit(value); }
        }

        event _FormEventsOld_BeforeBeginTransactionEventHandler _FormEventsOld_Event.BeforeBeginTransaction
        {
            add { this.add_BeforeBeginTransaction(value); }
            remove { this.remove_BeforeBeginTransaction(value); }
        }

        event _FormEventsOld_AfterBeginTransactionEventHandler _FormEventsOld_Event.AfterBeginTransaction
        {
            add { this.add_AfterBeginTransaction(value); }
            remove { this.remove_AfterBeginTransaction(value); }
        }

        event _FormEventsOld_BeforeCommitTransactionEventHandler _FormEventsOld_Event.BeforeCommitTransaction
        {
            add { this.add_BeforeCommitTransaction(value); }
            remove { this.remove_BeforeCommitTransaction(value); }
        }

        event _FormEventsOld_AfterCommitTransactionEventHandler _FormEventsOld_Event.AfterCommitTransaction
        {
            add { this.add_AfterCommitTransaction(value); }
            remove { this.remove_AfterCommitTransaction(value); }
        }

        event _FormEventsOld_RollbackTransactionEventHandler _FormEventsOld_Event.RollbackTransaction
        {
            add { this.add_RollbackTransaction(value); }
            remove { this.remove_RollbackTransaction(value); }
        }

        event _FormEventsOld_OnConnectEventHandler _FormEventsOld_Event.OnConnect
        {
            add { this.add_OnConnect(value); }
            remove { this.remove_OnConnect(value); }
        }

        event _FormEventsOld_OnDisconnectEventHandler _FormEventsOld_Event.OnDisconnect
        {
            add { this.add_OnDisconnect(value); }
            remove { this.remove_OnDisconnect(value); }
        }

        event _FormEventsOld_PivotTableChangeEventHandler _FormEventsOld_Event.PivotTableChange
        {
            // A handler added here gets lReason by value, so nothing it does returns to the form.
            add { this.add_PivotTableChange(value); }
            remove { this.remove_PivotTableChange(value); }
        }

        event _FormEventsOld_QueryEventHandler _FormEventsOld_Event.Query
        {
            add { this.add_Query(value); }
            remove { this.remove_Query(value); }
        }

        event _FormEventsOld_BeforeQueryEventHandler _FormEventsOld_Event.BeforeQuery
        {
            add { this.add_BeforeQuery(value); }
            remove { this.remove_BeforeQuery(value); }
        }

        event _FormEventsOld_SelectionChangeEventHandler _FormEventsOld_Event.SelectionChange
        {
            add { this.add_SelectionChange(value); }
            remove { this.remove_SelectionChange(value); }
        }

        event _FormEventsOld_CommandBeforeExecuteEventHandler _FormEventsOld_Event.CommandBeforeExecute
        {
            add { this.add_CommandBeforeExecute(value); }
            remove { this.remove_CommandBeforeExecute(value); }
        }

        event _FormEventsOld_CommandCheckedEventHandler _FormEventsOld_Event.CommandChecked
        {
            add { this.add_CommandChecked(value); }
            remove { this.remove_CommandChecked(value); }
        }

        event _FormEventsOld_CommandEnabledEventHandler _FormEventsOld_Event.CommandEnabled
        {
            add { this.add_CommandEnabled(value); }
            remove { this.remove_CommandEnabled(value); }
        }

        event _FormEventsOld_CommandExecuteEventHandler _FormEventsOld_Event.CommandExecute
        {
            add { this.add_CommandExecute(value); }
            remove { this.remove_CommandExecute(value); }
        }

        event _FormEventsOld_DataSetChangeEventHandler _FormEventsOld_Event.DataSetChange
        {
            add { this.add_DataSetChange(value); }
            remove { this.remove_DataSetChange(value); }
        }

        event _FormEventsOld_BeforeScreenTipEventHandler _FormEventsOld_Event.BeforeScreenTip
        {
            add { this.add_BeforeScreenTip(value); }
            remove { this.remove_BeforeScreenTip(value); }
        }

        event _FormEventsOld_BeforeRenderEventHandler _FormEventsOld_Event.BeforeRender
        {
            add { this.add_BeforeRender(value); }
            remove { this.remove_BeforeRender(value); }
        }

        event _FormEventsOld_AfterRenderEventHandler _FormEventsOld_Event.AfterRender
        {
            // Handlers added here receive PageNumber and Cancel as plain objects, by value.
            add { this.add_AfterRender(value); }
            remove { this.remove_AfterRender(value); }
        }

        event _FormEventsOld_AfterFinalRenderEventHandler _FormEventsOld_Event.AfterFinalRender
        {
            add { this.add_AfterFinalRender(value); }
            remove { this.remove_AfterFinalRender(value); }
        }

        event _FormEventsOld_AfterLayoutEventHandler _FormEventsOld_Event.AfterLayout
        {
            add { this.add_AfterLayout(value); }
            remove { this.remove_AfterLayout(value); }
        }

        event _FormEventsOld_MouseWheelEventHandler _FormEventsOld_Event.MouseWheel
        {
            // MouseWheel handlers get Page and Count by value, so they have nothing to hand back.
            add { this.add_MouseWheel(value); }
            remove { this.remove_MouseWheel(value); }
        }

        event _FormEventsOld_ViewChangeEventHandler _FormEventsOld_Event.ViewChange
        {
            add { this.add_ViewChange(value); }
            remove { this.remove_ViewChange(value); }
        }

        event _FormEventsOld_DataChangeEventHandler _FormEventsOld_Event.DataChange
        {
            // As with every other event here, add and remove forward to the matching add_ and
            // remove_ methods and do nothing else.
            add { this.add_DataChange(value); }
            remove { this.remove_DataChange(value); }
        }
    }
}
