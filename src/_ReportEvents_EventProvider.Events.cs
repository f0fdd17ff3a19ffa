/*
 * Exposes the report's events through the _Report_Event interface by forwarding every subscribe
 * and unsubscribe to the provider's add_ and remove_ methods of the same event name. It also holds
 * the list of sink helpers and the connection point. Finalize, under a lock on the provider,
 * unadvises each helper by its cookie and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _ReportEvents_EventProvider : _Report_Event {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Entries are cast to _ReportEvents_SinkHelper during teardown. Any other entry type would
        /// throw there, and the catch below would swallow the exception, ending the loop early.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means there is no connection to tear down, and Finalize then skips both the
        /// unadvise loop and the release.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// The finalizer's cleanup, which Dispose runs: while a connection point is held, every
        /// listed helper is unadvised and the connection point released. No exception gets out.
        /// </summary>
        private void Finalize() {
            // Locking on this makes teardown wait for any other code that locks the same provider
            // before the list is walked.
            lock (this) {
                // An exception from any Unadvise stops the loop and skips the release. The empty
                // catch keeps that exception from leaving Finalize.
                try {
                    if ((m_ConnectionPoint != null)) {
                        // The count is read once, so the loop covers only the helpers present when
                        // it starts.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < count); index = (index + 1)) {
                            _ReportEvents_SinkHelper tempReportEvents_SinkHelper = ((_ReportEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Each helper's own cookie identifies its advise, so every listed
                            // helper is disconnected separately.
                            m_ConnectionPoint.Unadvise(tempReportEvents_SinkHelper.m_dwCookie);
                        }
                        // The release comes after all unadvises because each Unadvise call goes
                        // through this connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
            }
        }
        
        // C# can't implement these events with the add_ and remove_ methods in
        // _ReportEvents_EventProvider.cs, so each one is implemented here and calls them.
        event _ReportEvents_OpenEventHandler _Report_Event.Open {
            add {
                // Because the event is implemented explicitly, a handler reaches add_Open only
                // when it is attached through a _Report_Event reference, not through the
                // provider's own type. The accessor stores nothing itself.
                add_Open(value);
            }
            remove {
                // Detaching passes the same delegate instance to remove_Open, so whatever add_Open
                // recorded for it is what gets undone.
                remove_Open(value);
            }
        }
        
        event _ReportEvents_CloseEventHandler _Report_Event.Close {
            add {
                add_Close(value);
            }
            remove {
                remove_Close(value);
            }
        }
        
        event _ReportEvents_ActivateEventHandler _Report_Event.Activate {
            add {
                add_Activate(value);
            }
            remove {
                remove_Activate(value);
            }
        }
        
        event _ReportEvents_DeactivateEventHandler _Report_Event.Deactivate {
            add {
                add_Deactivate(value);
            }
            remove {
                remove_Deactivate(value);
            }
        }
        
        /// <summary>
        /// C# requires both add and remove accessors on an explicit interface event, which is why
        /// each event pairs the two forwards, as here for Error.
        /// </summary>
        event _ReportEvents_ErrorEventHandler _Report_Event.Error {
            add {
                add_Error(value);
            }
            remove {
                remove_Error(value);
            }
        }
        
        event _ReportEvents_NoDataEventHandler _Report_Event.NoData {
            add {
                add_NoData(value);
            }
            remove {
                remove_NoData(value);
            }
        }
        
        event _ReportEvents_PageEventHandler _Report_Event.Page {
            add {
                add_Page(value);
            }
            remove {
                remove_Page(value);
            }
        }
        
        event _ReportEvents_CurrentEventHandler _Report_Event.Current {
            add {
                add_Current(value);
            }
            remove {
                remove_Current(value);
            }
        }
        
        event _ReportEvents_LoadEventHandler _Report_Event.Load {
            add {
                add_Load(value);
            }
            remove {
                remove_Load(value);
            }
        }
        
        event _ReportEvents_ResizeEventHandler _Report_Event.Resize {
            add {
                add_Resize(value);
            }
            remove {
                remove_Resize(value);
            }
        }
        
        event _ReportEvents_UnloadEventHandler _Report_Event.Unload {
            add {
                add_Unload(value);
            }
            remove {
                remove_Unload(value);
            }
        }
        
        event _ReportEvents_GotFocusEventHandler _Report_Event.GotFocus {
            add {
                add_GotFocus(value);
            }
            remove {
                remove_GotFocus(value);
            }
        }
        
        event _ReportEvents_LostFocusEventHandler _Report_Event.LostFocus {
            add {
                add_LostFocus(value);
            }
            remove {
                remove_LostFocus(value);
            }
        }
        
        event _ReportEvents_ClickEventHandler _Report_Event.Click {
            add {
                add_Click(value);
            }
            remove {
                remove_Click(value);
            }
        }
        
        event _ReportEvents_DblClickEventHandler _Report_Event.DblClick {
            add {
                add_DblClick(value);
            }
            remove {
                remove_DblClick(value);
            }
        }
        
        /// <summary>
        /// MouseDown, MouseMove and MouseUp forward their own handler types, so each subscription
        /// reaches only its matching add_ method.
        /// </summary>
        event _ReportEvents_MouseDownEventHandler _Report_Event.MouseDown {
            add {
                add_MouseDown(value);
            }
            remove {
                remove_MouseDown(value);
            }
        }
        
        event _ReportEvents_MouseMoveEventHandler _Report_Event.MouseMove {
            add {
                add_MouseMove(value);
            }
            remove {
                remove_MouseMove(value);
            }
        }
        
        event _ReportEvents_MouseUpEventHandler _Report_Event.MouseUp {
            add {
                add_MouseUp(value);
            }
            remove {
                remove_MouseUp(value);
            }
        }
        
        event _ReportEvents_KeyDownEventHandler _Report_Event.KeyDown {
            add {
                add_KeyDown(value);
            }
            remove {
                remove_KeyDown(value);
            }
        }
        
        event _ReportEvents_KeyPressEventHandler _Report_Event.KeyPress {
            add {
                add_KeyPress(value);
            }
            remove {
                remove_KeyPress(value);
            }
        }
        
        event _ReportEvents_KeyUpEventHandler _Report_Event.KeyUp {
            add {
                add_KeyUp(value);
            }
            remove {
                remove_KeyUp(value);
            }
        }
        
        event _ReportEvents_TimerEventHandler _Report_Event.Timer {
            add {
                add_Timer(value);
            }
            remove {
                remove_Timer(value);
            }
        }
        
        /// <summary>
        /// Filter and ApplyFilter follow the same pattern. A handler attached to one is never
        /// passed to the other's add_ method.
        /// </summary>
        event _ReportEvents_FilterEventHandler _Report_Event.Filter {
            add {
                add_Filter(value);
            }
            remove {
                remove_Filter(value);
            }
        }
        
        event _ReportEvents_ApplyFilterEventHandler _Report_Event.ApplyFilter {
            add {
                add_ApplyFilter(value);
            }
            remove {
                remove_ApplyFilter(value);
            }
        }
        
        /// <summary>
        /// MouseWheel is the last event forwarded; each event of _Report_Event needs its own
        /// accessor pair for the class to compile.
        /// </summary>
        event _ReportEvents_MouseWheelEventHandler _Report_Event.MouseWheel {
            add {
                add_MouseWheel(value);
            }
            remove {
                remove_MouseWheel(value);
            }
        }
    }
}
