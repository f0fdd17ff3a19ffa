/*
 * Connects .NET delegates to the COM events of a report object through the standard
 * connection-point protocol. The constructor only stores the object as an
 * IConnectionPointContainer; the first add_ call runs Init, which looks up the connection point
 * for one event interface and starts an empty helper list. Each add_ call then creates its own
 * _ReportEvents_SinkHelper, stores one delegate in it, advises it to the connection point and
 * keeps the returned cookie. The source calls each advised sink, and each helper forwards only the
 * events whose delegate field it holds. Each remove_ call unadvises the first matching helper, and
 * removing the last helper releases the connection point so that a later add_ starts over through
 * Init.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Sink object handed to IConnectionPoint.Advise. Each instance carries the cookie of its own
    /// advise and normally one non-null delegate, set by the add_ method that created it. Every
    /// other callback on that instance finds its field null and returns without doing anything. The
    /// fields are public so that _ReportEvents_EventProvider can fill and read them directly.
    /// </summary>
    internal sealed class _ReportEvents_SinkHelper : _ReportEvents {
        
        /// <summary>
        /// Cookie returned by Advise for this helper. The remove_ methods pass it to Unadvise, so
        /// it must stay unchanged while the helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Only the add_Open path writes this field. A helper created by another add_ method leaves
        /// it null, so Open does nothing on that helper.
        /// </summary>
        public _ReportEvents_OpenEventHandler m_OpenDelegate;
        
        public _ReportEvents_CloseEventHandler m_CloseDelegate;
        
        public _ReportEvents_ActivateEventHandler m_ActivateDelegate;
        
        public _ReportEvents_DeactivateEventHandler m_DeactivateDelegate;
        
        public _ReportEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _ReportEvents_NoDataEventHandler m_NoDataDelegate;
        
        public _ReportEvents_PageEventHandler m_PageDelegate;
        
        /// <summary>
        /// Written by add_Current. The remove_ methods compare against the field for their own
        /// event, so a helper is found only by the method matching the add_ that created it.
        /// </summary>
        public _ReportEvents_CurrentEventHandler m_CurrentDelegate;
        
        /// <summary>
        /// Read by _OnLoad rather than by a method with the same base name. add_Load and
        /// remove_Load are the only code that write and compare this field.
        /// </summary>
        public _ReportEvents_LoadEventHandler m_LoadDelegate;
        
        public _ReportEvents_ResizeEventHandler m_ResizeDelegate;
        
        public _ReportEvents_UnloadEventHandler m_UnloadDelegate;
        
        public _ReportEvents_GotFocusEventHandler m_GotFocusDelegate;
        
        public _ReportEvents_LostFocusEventHandler m_LostFocusDelegate;
        
        public _ReportEvents_ClickEventHandler m_ClickDelegate;
        
        public _ReportEvents_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// The three mouse-button fields share one handler signature, but each is still written by
        /// its own add_ method and matched only by its own remove_ method.
        /// </summary>
        public _ReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _ReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _ReportEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _ReportEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public _ReportEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public _ReportEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public _ReportEvents_TimerEventHandler m_TimerDelegate;
        
        public _ReportEvents_FilterEventHandler m_FilterDelegate;
        
        public _ReportEvents_ApplyFilterEventHandler m_ApplyFilterDelegate;
        
        /// <summary>
        /// The last of the per-event delegate fields. A helper whose one delegate is this field
        /// stays advised and receives every event from the source, but it acts only on MouseWheel.
        /// </summary>
        public _ReportEvents_MouseWheelEventHandler m_MouseWheelDelegate;
        
        /// <summary>
        /// Cancel is passed by reference straight into the delegate, so a value the handler writes
        /// is the value the source sees when this call returns. With no handler, Cancel comes back
        /// unchanged.
        /// </summary>
        public void Open(ref System.SByte Cancel) {
            if ((m_OpenDelegate != null)) {
                m_OpenDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// The null check makes a helper created for some other event ignore Close. No value flows
        /// back to the source from this callback.
        /// </summary>
        public void Close() {
            if ((m_CloseDelegate != null)) {
                m_CloseDelegate();
            }
        }
        
        /// <summary>
        /// Forwards Activate only when this helper was created by add_Activate. On any other helper
        /// the field is null and the call is a no-op.
        /// </summary>
        public void Activate() {
            if ((m_ActivateDelegate != null)) {
                m_ActivateDelegate();
            }
        }
        
        /// <summary>
        /// Same null-guarded forwarding as Activate, using the Deactivate field.
        /// </summary>
        public void Deactivate() {
            if ((m_DeactivateDelegate != null)) {
                m_DeactivateDelegate();
            }
        }
        
        /// <summary>
        /// DataErr is passed by value, so a handler cannot change it for the source. Response is
        /// passed by reference, so a handler can change it for the source. If no Error handler is
        /// set on this helper, Response is returned as it came in.
        /// </summary>
        public void Error(System.Int16 DataErr, ref System.SByte Response) {
            if ((m_ErrorDelegate != null)) {
                m_ErrorDelegate(DataErr, ref Response);
            }
        }
        
        /// <summary>
        /// Like Open, Cancel goes to the handler by reference, so a handler that writes it changes
        /// the value returned to the source.
        /// </summary>
        public void NoData(ref System.SByte Cancel) {
            if ((m_NoDataDelegate != null)) {
                m_NoDataDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// Page carries no arguments, so the helper only checks its field and invokes the delegate.
        /// </summary>
        public void Page() {
            if ((m_PageDelegate != null)) {
                m_PageDelegate();
            }
        }
        
        /// <summary>
        /// Null-guarded call of the Current delegate with no arguments.
        /// </summary>
        public void Current() {
            if ((m_CurrentDelegate != null)) {
                m_CurrentDelegate();
            }
        }
        
        /// <summary>
        /// This sink method forwards to m_LoadDelegate, the field set by add_Load. A maintainer
        /// tracing the Load event should follow this method, not look for one named Load.
        /// </summary>
        public void _OnLoad() {
            if ((m_LoadDelegate != null)) {
                m_LoadDelegate();
            }
        }
        
        /// <summary>
        /// Null-guarded call of the Resize delegate with no arguments.
        /// </summary>
        public void Resize() {
            if ((m_ResizeDelegate != null)) {
                m_ResizeDelegate();
            }
        }
        
        /// <summary>
        /// Cancel passes through by reference, the same as in Open and NoData. If more than one
        /// Unload helper is advised, each of them may write Cancel during the same call from the
        /// source.
        /// </summary>
        public void Unload(ref System.SByte Cancel) {
            if ((m_UnloadDelegate != null)) {
                m_UnloadDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// The GotFocus and LostFocus callbacks take no arguments and only forward when their own
        /// field is set.
        /// </summary>
        public void GotFocus() {
            if ((m_GotFocusDelegate != null)) {
                m_GotFocusDelegate();
            }
        }
        
        public void LostFocus() {
            if ((m_LostFocusDelegate != null)) {
                m_LostFocusDelegate();
            }
        }
        
        /// <summary>
        /// Null-guarded call of the Click delegate. Unlike DblClick, Click passes no Cancel value
        /// back.
        /// </summary>
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Cancel is passed by reference here as well, so a DblClick handler's write reaches the
        /// source when this call returns.
        /// </summary>
        public void DblClick(ref System.SByte Cancel) {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// Button, Shift and the x and y coordinates all go to the handler by value. Changing them
        /// inside the handler has no effect on the source.
        /// </summary>
        public void MouseDown(System.Int16 Button, System.Int16 Shift, int x, int y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Same by-value argument passing as MouseDown, forwarded to the MouseMove field.
        /// </summary>
        public void MouseMove(System.Int16 Button, System.Int16 Shift, int x, int y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// Same by-value argument passing as MouseDown, forwarded to the MouseUp field.
        /// </summary>
        public void MouseUp(System.Int16 Button, System.Int16 Shift, int x, int y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(Button, Shift, x, y);
            }
        }
        
        /// <summary>
        /// KeyCode goes by reference, so a handler can replace it and the new value is what the
        /// source receives back. Shift goes by value.
        /// </summary>
        public void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// KeyAscii is the only argument and goes by reference, so the handler's write comes back
        /// to the source.
        /// </summary>
        public void KeyPress(ref System.Int16 KeyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }
        
        /// <summary>
        /// Same shape as KeyDown: KeyCode by reference and Shift by value, forwarded to the KeyUp
        /// field.
        /// </summary>
        public void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Null-guarded call of the Timer delegate with no arguments.
        /// </summary>
        public void Timer() {
            if ((m_TimerDelegate != null)) {
                m_TimerDelegate();
            }
        }
        
        /// <summary>
        /// Both Cancel and FilterType are passed by reference, so a Filter handler can change
        /// either value before the source reads them back.
        /// </summary>
        public void Filter(ref System.SByte Cancel, ref int FilterType) {
            if ((m_FilterDelegate != null)) {
                m_FilterDelegate(ref Cancel, ref FilterType);
            }
        }
        
        /// <summary>
        /// Cancel and ApplyType both go by reference. The handler sees the values the source
        /// supplied and may overwrite them.
        /// </summary>
        public void ApplyFilter(ref System.SByte Cancel, ref int ApplyType) {
            if ((m_ApplyFilterDelegate != null)) {
                m_ApplyFilterDelegate(ref Cancel, ref ApplyType);
            }
        }
        
        /// <summary>
        /// Page and Count are passed by value to the MouseWheel delegate.
        /// </summary>
        public void MouseWheel(System.Int16 Page, System.Int16 Count) {
            if ((m_MouseWheelDelegate != null)) {
                m_MouseWheelDelegate(Page, Count);
            }
        }
    }
    
    internal sealed partial class _ReportEvents_EventProvider : System.IDisposable {

        /// <summary>
        /// Lazy setup shared by every add_ method. It runs only while m_ConnectionPoint is null,
        /// that is, before the first subscription and again after the last subscription has been
        /// removed.
        /// </summary>
        private void Init() {
            // Out-parameter target for FindConnectionPoint, which cannot write straight into the
            // field through the interface call.
            IConnectionPoint tempConnectionPoint = null;
            // The sixteen bytes form the interface identifier passed to FindConnectionPoint. The
            // connection point returned is the one for that event interface, which the sink
            // helpers implement. Changing any byte would request a different interface.
            Guid tempGuid = new Guid(new byte[] {
                    135,
                    26,
                    40,
                    215,
                    48,
                    75,
                    197,
                    65,
                    171,
                    123,
                    250,
                    191,
                    154,
                    53,
                    68,
                    42});
            // The identifier is passed by reference to match the ComTypes signature. A failing
            // HRESULT from the container surfaces as an exception, so the field assignment below
            // is skipped and m_ConnectionPoint stays null.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // From here on, a non-null m_ConnectionPoint is what tells the add_ methods that Init
            // has already run.
            m_ConnectionPoint = tempConnectionPoint;
            // A new empty list is created on each Init. The list is created after the connection
            // point is stored, so it exists only when the lookup succeeded.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes one Open handler. Each call gets its own helper and its own Advise, so adding
        /// the same delegate twice leaves two helpers advised and the handler runs twice per event.
        /// </summary>
        public void add_Open(_ReportEvents_OpenEventHandler eventSink) {
            // lock(this) serializes every add_ and remove_ call on this provider, so Init, Advise
            // and the list updates are not interleaved between threads.
            lock (this) {
                // The first subscription, or the first one after the list was emptied and
                // released, connects here before Advise is used.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A fresh helper per subscription keeps each cookie paired with exactly one
                // delegate, which is what lets a remove_ call unadvise one handler without
                // touching the others.
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise registers the helper with the source and returns a cookie. From this
                // point the source may call the helper, and its null fields keep it silent until
                // the delegate below is set.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                // The cookie is stored on the helper because remove_Open finds the helper by
                // delegate, not by cookie, and then needs the cookie for Unadvise.
                eventSinkHelper.m_dwCookie = tempCookie;
                // Setting the delegate after Advise means an Open raised between the two steps
                // would reach a helper with a null field and be skipped.
                eventSinkHelper.m_OpenDelegate = eventSink;
                // The helper is kept in the list so a later remove_ call can find it. The list
                // holds helpers for all events together, in the order they were added.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Unsubscribes one Open handler by scanning the shared helper list for the first helper
        /// whose Open delegate equals eventSink. If nothing matches, or nothing was ever added, the
        /// call changes nothing.
        /// </summary>
        public void remove_Open(_ReportEvents_OpenEventHandler eventSink) {
            lock (this) {
                // The list is null before the first add_ and again after the last helper was
                // removed, so there is nothing to search in those cases.
                if ((m_aEventSinkHelpers != null)) {
                    // Count is taken once, before any removal. It is both the loop bound and the
                    // value tested after a match, where 1 means the list has just become empty.
                    int count = m_aEventSinkHelpers.Count;
                    // Scans from the front, so when the same delegate was added more than once the
                    // earliest helper is the one removed.
                    for (int index = 0; (index < count); index = (index + 1)) {
                        // The ArrayList stores object, so each entry is cast back to the helper
                        // type. Only helpers are ever added, so the cast does not fail.
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check skips helpers created for other events. Delegate Equals
                        // compares target and method, so a newly created delegate for the same
                        // method on the same object still matches.
                        if (((tempReportEvents_SinkHelper.m_OpenDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_OpenDelegate.Equals(eventSink) == true))) {
                            // Removing first shrinks the list by one, so for count 3 and a match
                            // at index 1 the list now has 2 entries and the stored count is stale.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise with the stored cookie makes the source stop calling this
                            // helper. The helper object itself is then no longer referenced by the
                            // provider.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Reached only when count was 1, so the list is now empty. The
                                // connection point's runtime wrapper is released, so the provider
                                // holds no COM reference while nobody is subscribed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing the field makes the next add_ call run Init again and
                                // look up a fresh connection point.
                                m_ConnectionPoint = null;
                                // With the list null, further remove_ calls return at the null
                                // check until Init creates a new list.
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required: the list has shrunk, so continuing to the old
                            // count would index past the end. It also limits each call to removing
                            // one subscription.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_Open, storing the handler in the Close field of a new, separately
        /// advised helper.
        /// </summary>
        public void add_Close(_ReportEvents_CloseEventHandler eventSink) {
            lock (this) {
                // Init runs only when no connection point is held.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Each Close subscription gets its own cookie. Two Close handlers therefore mean
                // two advises, and the source calls both helpers.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the Close field is set, so this helper forwards Close and ignores the other
                // events.
                eventSinkHelper.m_CloseDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Close delegate equals eventSink.
        /// </summary>
        public void remove_Close(_ReportEvents_CloseEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Worked case: with one Open helper and one Close helper in the list, count is
                    // 2. Removing the Close helper leaves the Open helper, and the connection
                    // point is kept because 2 is not less than or equal to 1.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The match is against the Close field only, so a delegate that was
                        // subscribed to a different event under the same method is never removed
                        // here.
                        if (((tempReportEvents_SinkHelper.m_CloseDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_CloseDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie read here is the one stored by add_Close when this helper
                            // was advised.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releasing happens only after the last helper of any event is
                                // gone, because the count covers the whole shared list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal. A handler added twice needs two
                            // remove_Close calls.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes an Activate handler through its own advised helper.
        /// </summary>
        public void add_Activate(_ReportEvents_ActivateEventHandler eventSink) {
            lock (this) {
                // The shared lazy connect step, the same in every add_ method.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise is called with the lock held, so a concurrent remove_ call cannot release
                // m_ConnectionPoint between the null check and this call.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_ActivateDelegate = eventSink;
                // The helper is appended, so helpers for earlier subscriptions keep their
                // positions in the list.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one Activate subscription. The lookup is by delegate equality and the disconnect
        /// is by cookie.
        /// </summary>
        public void remove_Activate(_ReportEvents_ActivateEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count is the size of the whole list, not the number of Activate helpers, so
                    // other events' helpers keep the connection alive.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers whose Activate field is null are passed over without comparison.
                        if (((tempReportEvents_SinkHelper.m_ActivateDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_ActivateDelegate.Equals(eventSink) == true))) {
                            // The entry leaves the list before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list and the count check below is
                            // not reached.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Runs only for the final helper, when count was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits the loop at once, since index and count no longer describe the
                            // modified list.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Deactivate handler. Nothing prevents the same handler from being added more
        /// than once.
        /// </summary>
        public void add_Deactivate(_ReportEvents_DeactivateEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // The out cookie lands in a local first and is then copied to the helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the Deactivate field is filled, so every other callback on this helper does
                // nothing.
                eventSinkHelper.m_DeactivateDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Deactivate helper matching eventSink and leaves any later duplicates
        /// advised.
        /// </summary>
        public void remove_Deactivate(_ReportEvents_DeactivateEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Equality uses the delegate's Equals, not reference identity of the
                        // delegate object.
                        if (((tempReportEvents_SinkHelper.m_DeactivateDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_DeactivateDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this call the source no longer invokes the removed helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // The connection point is released only when the list has just
                                // gone from one entry to none.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes one Error handler. The handler's delegate type takes Response by ref.
        /// </summary>
        public void add_Error(_ReportEvents_ErrorEventHandler eventSink) {
            // Creates a new helper for each call, so each Error subscription has its own cookie.
            lock (this) {
                // First subscription, or first after a full release, connects through Init.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advises before the delegate is stored, as in the other add_ methods.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper's Error method forwards DataErr by value and Response by reference to
                // this delegate.
                eventSinkHelper.m_ErrorDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one Error subscription. An unknown delegate leaves the list and the connection
        /// point unchanged.
        /// </summary>
        public void remove_Error(_ReportEvents_ErrorEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Snapshot of the list size before removal. A value of 1 means the match found
                    // is the only helper left.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers with a non-null Error field can match.
                        if (((tempReportEvents_SinkHelper.m_ErrorDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_ErrorDelegate.Equals(eventSink) == true))) {
                            // The list shrinks here, which makes the break below necessary.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the wrapper for the connection point once no helper of
                                // any kind remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching Error helper is removed per call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a NoData handler through its own advised helper.
        /// </summary>
        public void add_NoData(_ReportEvents_NoDataEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // The cookie from this Advise is the only handle later used to disconnect this
                // subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // This helper now forwards NoData, passing Cancel by reference to the handler.
                eventSinkHelper.m_NoDataDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first NoData helper whose delegate equals eventSink.
        /// </summary>
        public void remove_NoData(_ReportEvents_NoDataEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Worked case: if count is 1 and that single helper holds this NoData
                    // delegate, it is removed, unadvised and the connection point is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null guard skips helpers for other events. A null eventSink
                        // therefore never matches.
                        if (((tempReportEvents_SinkHelper.m_NoDataDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_NoDataDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this helper. Other advised helpers keep receiving
                            // events.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Taken when count was 1, leaving no subscriptions at all.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One subscription is removed per call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Page handler. Each Page subscription is a separate advise on the shared
        /// connection point.
        /// </summary>
        public void add_Page(_ReportEvents_PageEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // The helper is registered with the source before it is put in the list, so it can
                // already be called at this point.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                eventSinkHelper.m_PageDelegate = eventSink;
                // The list now holds this helper alongside helpers for any other events.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Page subscription equal to eventSink.
        /// </summary>
        public void remove_Page(_ReportEvents_PageEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // The count includes helpers for every event, so removing a Page helper keeps
                    // the connection point while other subscriptions remain.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only on the Page field of each helper.
                        if (((tempReportEvents_SinkHelper.m_PageDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_PageDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie identifies exactly this helper's advise.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the connection point only when nothing remains to be
                                // notified.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Avoids reading past the shortened list.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Current handler through a new helper and a new advise.
        /// </summary>
        public void add_Current(_ReportEvents_CurrentEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise runs inside the lock, so it is serialized with Unadvise and release in
                // the remove_ methods.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the Current field is set on this helper.
                eventSinkHelper.m_CurrentDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Current helper matching eventSink.
        /// </summary>
        public void remove_Current(_ReportEvents_CurrentEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count is read once. Because of the break, the list is changed at most once
                    // during the scan.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegates for other events on the same helper list are ignored by the
                        // null check.
                        if (((tempReportEvents_SinkHelper.m_CurrentDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_CurrentDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvised after removal from the list, the same order as every
                            // remove_ method.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // This path clears the connection state, so the next add_ call
                                // goes back through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops the scan after the first match.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Load handler. The source reaches it through the helper's _OnLoad method.
        /// </summary>
        public void add_Load(_ReportEvents_LoadEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // A new advise per subscription, even when the same Load delegate is already
                // subscribed.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Stored in m_LoadDelegate, the field that _OnLoad reads.
                eventSinkHelper.m_LoadDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_LoadDelegate equals eventSink.
        /// </summary>
        public void remove_Load(_ReportEvents_LoadEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // With count 4 and the match at index 0, the list becomes 3 entries and the
                    // connection point stays.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The comparison is against the Load field only.
                        if (((tempReportEvents_SinkHelper.m_LoadDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_LoadDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this one helper by its stored cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Reached only when the removed helper was the sole entry.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Required because the list has shrunk.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Resize handler with its own helper and cookie.
        /// </summary>
        public void add_Resize(_ReportEvents_ResizeEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Each advise adds one more sink that the source calls for every event.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the Resize callback of this helper does any work.
                eventSinkHelper.m_ResizeDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one Resize subscription, the earliest matching one.
        /// </summary>
        public void remove_Resize(_ReportEvents_ResizeEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // The size before removal decides whether the connection point is released.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Non-Resize helpers have a null Resize field and are skipped.
                        if (((tempReportEvents_SinkHelper.m_ResizeDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_ResizeDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops the source from calling the removed helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Release happens when count was 1, so the list is now empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the single removal.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes an Unload handler, whose Cancel argument is passed by reference through the
        /// helper.
        /// </summary>
        public void add_Unload(_ReportEvents_UnloadEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Cookie returned for this helper's advise.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // This helper now forwards Unload and ignores other events.
                eventSinkHelper.m_UnloadDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Unload helper matching eventSink.
        /// </summary>
        public void remove_Unload(_ReportEvents_UnloadEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count covers all subscriptions, so an Unload removal releases the connection
                    // only if it was the last subscription of any kind.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate Equals decides the match, so an equal delegate built later
                        // still finds the helper.
                        if (((tempReportEvents_SinkHelper.m_UnloadDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_UnloadDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie recorded in add_Unload.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases and clears the connection point when the list is empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop once the list has been modified.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a GotFocus handler through its own advised helper.
        /// </summary>
        public void add_GotFocus(_ReportEvents_GotFocusEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise is called each time, with no check for an existing equal subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the GotFocus field is filled.
                eventSinkHelper.m_GotFocusDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first GotFocus helper equal to eventSink.
        /// </summary>
        public void remove_GotFocus(_ReportEvents_GotFocusEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // A count of 1 here means this call may empty the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches on the GotFocus field alone.
                        if (((tempReportEvents_SinkHelper.m_GotFocusDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_GotFocusDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects just this helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Executed only for the last remaining helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a LostFocus handler with a separate helper and advise.
        /// </summary>
        public void add_LostFocus(_ReportEvents_LostFocusEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Cookie for the new advise, later needed by remove_LostFocus.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // This helper answers only LostFocus.
                eventSinkHelper.m_LostFocusDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first LostFocus helper matching eventSink.
        /// </summary>
        public void remove_LostFocus(_ReportEvents_LostFocusEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // The stored count is not updated after removal, which is why the loop breaks
                    // right after a match.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers for other events are skipped by the null check.
                        if (((tempReportEvents_SinkHelper.m_LostFocusDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_LostFocusDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the source's calls to this helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Taken only when no other subscription remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the removal.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Click handler through its own advised helper.
        /// </summary>
        public void add_Click(_ReportEvents_ClickEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advised under the lock, like every add_ method.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the Click field is set on this helper.
                eventSinkHelper.m_ClickDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Click subscription equal to eventSink.
        /// </summary>
        public void remove_Click(_ReportEvents_ClickEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Worked case: with two Click helpers for the same delegate, count is 2. The
                    // first is removed and the second stays advised, so the handler still runs
                    // once per Click.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the Click field is compared.
                        if (((tempReportEvents_SinkHelper.m_ClickDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_ClickDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by the cookie stored for this particular helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases when the list held just this one helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The remaining duplicate, if any, needs another call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes one DblClick handler. The handler's delegate type takes Cancel by ref.
        /// </summary>
        public void add_DblClick(_ReportEvents_DblClickEventHandler eventSink) {
            // The lock covers the whole subscribe sequence, from the lazy connect to the list
            // append.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise returns this helper's own cookie.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper's DblClick method passes Cancel to this delegate by reference.
                eventSinkHelper.m_DblClickDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first DblClick helper matching eventSink.
        /// </summary>
        public void remove_DblClick(_ReportEvents_DblClickEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count is read once, before any change to the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The DblClick field is the only one compared.
                        if (((tempReportEvents_SinkHelper.m_DblClickDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_DblClickDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this subscription.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Runs only when the list has just become empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Required because the list index range has changed.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler through a new helper.
        /// </summary>
        public void add_MouseDown(_ReportEvents_MouseDownEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // One advise per subscription, so the source calls one more sink per event.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the MouseDown field is set. Its arguments reach the handler by value.
                eventSinkHelper.m_MouseDownDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first MouseDown helper whose delegate equals eventSink.
        /// </summary>
        public void remove_MouseDown(_ReportEvents_MouseDownEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count of all helpers, used both for the loop and for the release test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Compares only the MouseDown field.
                        if (((tempReportEvents_SinkHelper.m_MouseDownDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_MouseDownDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this helper by its cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Executed when count was 1.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the loop after one removal.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler with its own helper and cookie.
        /// </summary>
        public void add_MouseMove(_ReportEvents_MouseMoveEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advised under the provider lock.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the MouseMove field is filled.
                eventSinkHelper.m_MouseMoveDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first MouseMove subscription equal to eventSink.
        /// </summary>
        public void remove_MouseMove(_ReportEvents_MouseMoveEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // A list of one helper makes this removal the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Skips helpers without a MouseMove delegate.
                        if (((tempReportEvents_SinkHelper.m_MouseMoveDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_MouseMoveDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by the stored cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the connection point once nothing is subscribed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop after modifying the list.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler through its own advised helper.
        /// </summary>
        public void add_MouseUp(_ReportEvents_MouseUpEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Each MouseUp subscription is a separate advise.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only this helper's MouseUp callback does work.
                eventSinkHelper.m_MouseUpDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first MouseUp helper matching eventSink.
        /// </summary>
        public void remove_MouseUp(_ReportEvents_MouseUpEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count is the size of the shared list before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the MouseUp field is compared.
                        if (((tempReportEvents_SinkHelper.m_MouseUpDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_MouseUpDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects just this helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Only for the final remaining helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes one KeyDown handler. The handler's delegate type takes KeyCode by ref.
        /// </summary>
        public void add_KeyDown(_ReportEvents_KeyDownEventHandler eventSink) {
            // Serializes this subscription with all other add_ and remove_ calls.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advise returns the cookie for this KeyDown helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper's KeyDown passes KeyCode to this delegate by reference and Shift by
                // value.
                eventSinkHelper.m_KeyDownDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first KeyDown helper equal to eventSink.
        /// </summary>
        public void remove_KeyDown(_ReportEvents_KeyDownEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // A value of 1 means this removal empties the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matches only helpers created by add_KeyDown.
                        if (((tempReportEvents_SinkHelper.m_KeyDownDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_KeyDownDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by this helper's cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the connection point after the last subscription is
                                // removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Avoids indexing the shortened list.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler through a new advised helper.
        /// </summary>
        public void add_KeyPress(_ReportEvents_KeyPressEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // One more sink registered with the source.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper forwards KeyPress with KeyAscii by reference.
                eventSinkHelper.m_KeyPressDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first KeyPress helper matching eventSink.
        /// </summary>
        public void remove_KeyPress(_ReportEvents_KeyPressEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // The size snapshot used for the loop and the release test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the KeyPress field is compared.
                        if (((tempReportEvents_SinkHelper.m_KeyPressDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_KeyPressDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops calls to this helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Runs only when no helpers remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after one removal.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a KeyUp handler with its own helper and cookie.
        /// </summary>
        public void add_KeyUp(_ReportEvents_KeyUpEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advised inside the lock.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the KeyUp field is set on this helper.
                eventSinkHelper.m_KeyUpDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first KeyUp subscription equal to eventSink.
        /// </summary>
        public void remove_KeyUp(_ReportEvents_KeyUpEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count before removal. Other events' helpers keep it above 1.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Skips helpers with a null KeyUp field.
                        if (((tempReportEvents_SinkHelper.m_KeyUpDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_KeyUpDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this helper by cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Taken when this was the only helper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is needed after the list has changed.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Timer handler through its own advised helper.
        /// </summary>
        public void add_Timer(_ReportEvents_TimerEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // A separate advise per Timer subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // This helper forwards Timer only.
                eventSinkHelper.m_TimerDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Timer helper matching eventSink.
        /// </summary>
        public void remove_Timer(_ReportEvents_TimerEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Snapshot of the whole list's size.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the Timer field is compared.
                        if (((tempReportEvents_SinkHelper.m_TimerDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_TimerDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the source's calls to this helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the wrapper for the connection point when the list
                                // empties.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes one Filter handler. The handler's delegate type takes Cancel and FilterType
        /// by ref.
        /// </summary>
        public void add_Filter(_ReportEvents_FilterEventHandler eventSink) {
            // The lock is held across the lazy connect, Advise and the list append.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Cookie for this Filter helper's advise.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper's Filter passes both Cancel and FilterType to this delegate by
                // reference.
                eventSinkHelper.m_FilterDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first Filter helper equal to eventSink.
        /// </summary>
        public void remove_Filter(_ReportEvents_FilterEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // A count of 1 means the connection point is released after this removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only helpers created by add_Filter can match.
                        if (((tempReportEvents_SinkHelper.m_FilterDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_FilterDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this helper by its cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Runs when nothing else is subscribed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes an ApplyFilter handler through a new helper.
        /// </summary>
        public void add_ApplyFilter(_ReportEvents_ApplyFilterEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // One advise per subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // The helper forwards ApplyFilter with Cancel and ApplyType by reference.
                eventSinkHelper.m_ApplyFilterDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first ApplyFilter helper matching eventSink.
        /// </summary>
        public void remove_ApplyFilter(_ReportEvents_ApplyFilterEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // Count of all helpers before removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the ApplyFilter field is compared.
                        if (((tempReportEvents_SinkHelper.m_ApplyFilterDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_ApplyFilterDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvises by the stored cookie.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Taken only when the list has become empty.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after the list changes.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseWheel handler with its own helper and cookie.
        /// </summary>
        public void add_MouseWheel(_ReportEvents_MouseWheelEventHandler eventSink) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ReportEvents_SinkHelper eventSinkHelper = new _ReportEvents_SinkHelper();
                int tempCookie = 0;
                // Advised while the lock is held.
                m_ConnectionPoint.Advise(eventSinkHelper, out tempCookie);
                eventSinkHelper.m_dwCookie = tempCookie;
                // Only the MouseWheel field is set. Page and Count reach the handler by value.
                eventSinkHelper.m_MouseWheelDelegate = eventSink;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first MouseWheel helper equal to eventSink.
        /// </summary>
        public void remove_MouseWheel(_ReportEvents_MouseWheelEventHandler eventSink) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // The size snapshot used for the loop and the release test.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers for other events are skipped.
                        if (((tempReportEvents_SinkHelper.m_MouseWheelDelegate != null) 
                                    && (tempReportEvents_SinkHelper.m_MouseWheelDelegate.Equals(eventSink) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects this one helper.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                            // If we don't have any more delegates in our list, we no longer 
                            // need to listen for events.
                            if ((count <= 1)) {
                                // Releases the connection point when this was the last
                                // subscription.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call, as in every remove_ method.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call
        /// runs Init.
        /// </summary>
        public _ReportEvents_EventProvider(object container) {
            // The cast asks the object for IConnectionPointContainer. An object that does not
            // support it throws InvalidCastException here, before any subscription is attempted.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose first runs Finalize and then tells the runtime not to call the finalizer for
        /// this object again.
        /// </summary>
        public void Dispose() {
            Finalize();
            // Called after Finalize so that the finalizer thread does not later repeat the work
            // this call has already done.
            GC.SuppressFinalize(this);
        }
    }
}
