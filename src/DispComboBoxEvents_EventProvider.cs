/*
 * Connects .NET event handlers for a combo box to a COM connection point, registering each handler
 * added to any of the eighteen events here through its own DispComboBoxEvents_SinkHelper. The
 * constructor stores the event source as an IConnectionPointContainer. The first add on any event
 * calls Init, which looks up the connection point and creates the shared helper list. Every add
 * advises a fresh helper and keeps its cookie. Every remove finds the matching helper and
 * unadvises it by that cookie; when it was the last one, the remove releases the connection point
 * and clears both fields so the next add starts over. All adds and removes lock on this instance
 * because they share that state.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Office.Interop.Access {
  internal sealed partial class DispComboBoxEvents_EventProvider: DispComboBoxEvents_Event, IDisposable {
    /// <summary>
    /// Sets up the shared state lazily. Every add accessor calls this while holding the lock and
    /// only when m_ConnectionPoint is null, which happens on the very first add and again after the
    /// last helper has been removed. It depends on m_ConnectionPointContainer having been set by
    /// the constructor. If that container is null, the first add fails here with a
    /// NullReferenceException.
    /// </summary>
    private void Init() {
      IConnectionPoint tempConnectionPoint = null;
      // Interface ID of the outgoing event interface whose connection point is requested.
      // FindConnectionPoint takes it by ref, so it must be a local variable rather than a constant
      // expression.
      Guid tempGuid = new Guid(new byte[] { 0x76, 0x52, 0x70, 0x2E, 0xD1, 0x92, 0xCC, 0x43, 0xA5, 0x7B, 0xED, 0x48, 0xBC, 0xCC, 0x71, 0x1D });
      // If the container does not support this interface ID, the call throws and the exception
      // leaves the add accessor. Neither field is assigned in that case, so nothing is registered,
      // and the next add tries Init again.
      m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
      m_ConnectionPoint = tempConnectionPoint;
      // A new list replaces any earlier one. This is consistent only because Init runs while
      // m_ConnectionPoint is null, and the last remove clears both fields together.
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Each handler added here gets its own sink helper and its own Advise cookie, even when the
    /// same delegate is added twice. Adding a handler twice therefore creates two live
    /// subscriptions, and each remove undoes only one of them.
    /// </summary>
    public event DispComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        // The lock covers the null check, Init, Advise and the list update as one step, so two
        // threads adding handlers at once cannot both run Init and overwrite each other's list.
        lock (this)
        {
          // Both fields are null before the first add and after the last remove, so this check
          // decides whether a fresh connection point and list are needed.
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          // A helper only ever has the one delegate field for this event set. The remove accessors
          // can therefore match on that field alone, and the same delegate added to two different
          // events stays two separate entries.
          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          // Advise registers the helper as a sink and returns a cookie that identifies this one
          // subscription. If Advise throws, the helper is never added to the list, so the list
          // holds only helpers that were actually advised.
          m_ConnectionPoint.Advise(helper, out cookie);
          // The cookie is the only handle Unadvise accepts, so it must be kept on the helper for
          // the matching remove to cancel this exact subscription.
          helper.m_dwCookie = cookie;
          helper.m_BeforeUpdateDelegate = value;
          // List order is the order of adds. A later remove scans from index 0 and therefore takes
          // the earliest matching entry first.
          m_aEventSinkHelpers.Add(helper);
        }
      }

      // Removing a handler that was never added, or removing when no handler was added at all,
      // finds no match and leaves all state unchanged without throwing.
      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          // The list is null before any add and after the last remove, so a remove at those times
          // has nothing to scan.
          if ((m_aEventSinkHelpers != null)) {
            // Count is taken before any removal. Because the loop breaks right after removing one
            // entry, the shrinking list never makes the index run past its end.
            count = m_aEventSinkHelpers.Count;
            // Linear scan over every helper of every event, because all eighteen events share this
            // one list.
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              // The null check skips helpers created for other events. Delegate.Equals matches a
              // handler with the same target and method, so passing a new delegate built from the
              // same method still removes the earlier entry. Passing null never matches.
              if (((helper.m_BeforeUpdateDelegate != null) && (helper.m_BeforeUpdateDelegate.Equals(value) == true))) {
                // The entry leaves the list before Unadvise runs, so it is gone from the list even
                // if Unadvise throws.
                m_aEventSinkHelpers.RemoveAt(index);
                // Unadvise uses the cookie saved at add time, which cancels only this helper's
                // subscription and leaves the others on the same connection point in place.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // Count holds the size before RemoveAt, so 1 means the list is now empty. For
                // example, with a BeforeUpdate handler and a Change handler added, the first
                // remove sees count 2 and keeps the connection point, and the second sees count 1
                // and tears it down.
                if ((count == 1)) {
                  // Releases this runtime wrapper's reference to the connection point once no
                  // helper is advised on it anymore.
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  // Clearing both fields together restores the before-first-add state, so the next
                  // add on any event runs Init again.
                  m_aEventSinkHelpers = null;
                }

                // Only the first matching entry is removed, so a handler added twice needs two
                // removes.
                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Same add and remove scheme as BeforeUpdate, with the handler kept in m_AfterUpdateDelegate.
    /// Removing it never touches helpers created for other events.
    /// </summary>
    public event DispComboBoxEvents_AfterUpdateEventHandler AfterUpdate {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          // Advise comes before the helper is added to the list. A failed Advise therefore leaves
          // no entry that a remove could try to unadvise.
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_AfterUpdateDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_AfterUpdateDelegate != null) && (helper.m_AfterUpdateDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // This is the last-entry teardown, reached from whichever event's remove empties
                // the list, not only from this one.
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Each Change handler gets a separate helper in the shared list, matched on remove through
    /// m_ChangeDelegate.
    /// </summary>
    public event DispComboBoxEvents_ChangeEventHandler Change {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          // Every Advise on this shared connection point returns its own cookie, so handlers of
          // different events never share one.
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_ChangeDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              // A helper whose m_ChangeDelegate is null belongs to another event and is skipped,
              // even if value equals that helper's delegate for the other event.
              if (((helper.m_ChangeDelegate != null) && (helper.m_ChangeDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Handlers for NotInList follow the same per-handler helper and cookie pattern, stored in
    /// m_NotInListDelegate.
    /// </summary>
    public event DispComboBoxEvents_NotInListEventHandler NotInList {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          // Runs under the same lock as the list update, so the cookie and the list entry always
          // appear together.
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_NotInListDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_NotInListDelegate != null) && (helper.m_NotInListDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // Tested against count from before RemoveAt, so the connection point is released
                // exactly when the last helper leaves.
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Enter handlers are advised one helper at a time, and each one is found again on remove by
    /// comparing m_EnterDelegate.
    /// </summary>
    public event DispComboBoxEvents_EnterEventHandler Enter {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_EnterDelegate = value;
          // The list entry keeps the helper reachable from this provider, and a remove needs it to
          // find the cookie.
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_EnterDelegate != null) && (helper.m_EnterDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // If other events still have helpers, this stays false and the connection point
                // remains in use.
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Exit handlers use the same scheme, with the delegate stored in m_ExitDelegate.
    /// </summary>
    public event DispComboBoxEvents_ExitEventHandler Exit {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          // Adding to Exit first also initialises the shared state used by every other event here.
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_ExitDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_ExitDelegate != null) && (helper.m_ExitDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                // Unadvise runs only on a match. A handler that was never added produces no COM
                // call.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// GotFocus handlers use the same scheme, with the delegate kept in m_GotFocusDelegate.
    /// </summary>
    public event DispComboBoxEvents_GotFocusEventHandler GotFocus {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Only this delegate field is set on the new helper, which keeps the remove match to one
          // event.
          helper.m_GotFocusDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_GotFocusDelegate != null) && (helper.m_GotFocusDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  // After this release the connection point field is set to null, so no later
                  // remove tries Unadvise on it. A remove finds the list null and stops early.
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// LostFocus handlers use the same scheme, with the delegate in m_LostFocusDelegate.
    /// </summary>
    public event DispComboBoxEvents_LostFocusEventHandler LostFocus {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_LostFocusDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_LostFocusDelegate != null) && (helper.m_LostFocusDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  // Clearing this field is what makes the next add on any event call Init.
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Click handlers use the same scheme, with the delegate kept in m_ClickDelegate.
    /// </summary>
    public event DispComboBoxEvents_ClickEventHandler Click {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          // The cookie is written back to the helper only after Advise returns successfully.
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_ClickDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              // With two equal Click handlers added, this matches the one added first; the second
              // stays advised.
              if (((helper.m_ClickDelegate != null) && (helper.m_ClickDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// DblClick handlers use the same scheme, with the delegate in m_DblClickDelegate.
    /// </summary>
    public event DispComboBoxEvents_DblClickEventHandler DblClick {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_DblClickDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_DblClickDelegate != null) && (helper.m_DblClickDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // With only this one helper left, removal leaves the list empty and triggers the
                // release below.
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// MouseDown handlers use the same scheme, with the delegate in m_MouseDownDelegate.
    /// </summary>
    public event DispComboBoxEvents_MouseDownEventHandler MouseDown {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_MouseDownDelegate = value;
          // The helper is listed only after Advise succeeds, keeping the list and the connection
          // point's sinks in step.
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_MouseDownDelegate != null) && (helper.m_MouseDownDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// MouseMove handlers use the same scheme, with the delegate in m_MouseMoveDelegate.
    /// </summary>
    public event DispComboBoxEvents_MouseMoveEventHandler MouseMove {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_MouseMoveDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          // After the last removal this is null, so an extra remove call returns without doing
          // anything.
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_MouseMoveDelegate != null) && (helper.m_MouseMoveDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// MouseUp handlers use the same scheme, with the delegate in m_MouseUpDelegate.
    /// </summary>
    public event DispComboBoxEvents_MouseUpEventHandler MouseUp {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_MouseUpDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_MouseUpDelegate != null) && (helper.m_MouseUpDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                // Leaving the loop right after RemoveAt avoids reading an index that the removal
                // has shifted.
                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// KeyDown handlers use the same scheme, with the delegate in m_KeyDownDelegate.
    /// </summary>
    public event DispComboBoxEvents_KeyDownEventHandler KeyDown {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          // Setting only m_KeyDownDelegate ties this helper to KeyDown for every later remove.
          helper.m_KeyDownDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_KeyDownDelegate != null) && (helper.m_KeyDownDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// KeyPress handlers use the same scheme, with the delegate in m_KeyPressDelegate.
    /// </summary>
    public event DispComboBoxEvents_KeyPressEventHandler KeyPress {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_KeyPressDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_KeyPressDelegate != null) && (helper.m_KeyPressDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                // The cookie identifies this helper's subscription only, so other KeyPress
                // handlers stay advised.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// KeyUp handlers use the same scheme, with the delegate in m_KeyUpDelegate.
    /// </summary>
    public event DispComboBoxEvents_KeyUpEventHandler KeyUp {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_KeyUpDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_KeyUpDelegate != null) && (helper.m_KeyUpDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // Count 1 here means this KeyUp helper was the only entry left in the list for any
                // event.
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Dirty handlers use the same scheme, with the delegate in m_DirtyDelegate.
    /// </summary>
    public event DispComboBoxEvents_DirtyEventHandler Dirty {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_DirtyDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_DirtyDelegate != null) && (helper.m_DirtyDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                // Unadvise runs while the lock is held, so no add can call Advise on the same
                // connection point in between.
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Undo handlers use the same scheme, with the delegate in m_UndoDelegate.
    /// </summary>
    public event DispComboBoxEvents_UndoEventHandler Undo {
      add {
        DispComboBoxEvents_SinkHelper helper;
        int cookie;
        lock (this)
        {
          if ((m_ConnectionPoint == null)) {
            Init();
          }

          helper = new DispComboBoxEvents_SinkHelper();
          cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_UndoDelegate = value;
          m_aEventSinkHelpers.Add(helper);
        }
      }

      remove {
        int count;
        int index;
        DispComboBoxEvents_SinkHelper helper;
        lock (this)
        {
          if ((m_aEventSinkHelpers != null)) {
            count = m_aEventSinkHelpers.Count;
            for (index = 0; (index < count); index = (index + 1)) {
              helper = ((DispComboBoxEvents_SinkHelper) (m_aEventSinkHelpers[index]));
              if (((helper.m_UndoDelegate != null) && (helper.m_UndoDelegate.Equals(value) == true))) {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                if ((count == 1)) {
                  // The release and both null assignments run together under the lock, so no add
                  // sees a released connection point beside a live list.
                  Marshal.ReleaseComObject(m_ConnectionPoint);
                  m_ConnectionPoint = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Only stores the container and does no COM work. The connection point is looked up on the
    /// first handler add, not here.
    /// </summary>
    public DispComboBoxEvents_EventProvider(object container) {
      // The cast throws InvalidCastException right away if the object does not implement
      // IConnectionPointContainer. A null container passes the cast and fails later in Init.
      m_ConnectionPointContainer = ((IConnectionPointContainer) (container));
    }
    /// <summary>
    /// Runs this class's Finalize and then tells the runtime not to call this object's finalizer.
    /// </summary>
    public void Dispose() {
      Finalize();
      // Called after Finalize, so the finalizer is suppressed only once that cleanup has returned
      // without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
#pragma warning restore 1591
