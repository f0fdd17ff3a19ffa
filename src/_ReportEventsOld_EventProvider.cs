/*
 * Connects .NET event handlers to the COM connection point of a report object. The constructor
 * keeps the source object as a connection point container. The first handler added to any of the
 * seven events looks up the connection point through Init. Each add subscribes a new sink helper
 * with Advise, keeps its cookie, and stores the handler on that helper. Each remove finds the
 * matching helper, calls Unadvise, and releases the connection point once the shared helper list
 * would be empty. All add and remove accessors lock on this, so they share one lock, one
 * connection point and one helper list.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Threading;
using System.Collections;

namespace Microsoft.Office.Interop.Access {
	sealed internal partial class _ReportEventsOld_EventProvider : _ReportEventsOld_Event , IDisposable {
	/// <summary>
	/// Runs lazily from an add accessor while that accessor holds the lock on this. It also runs
	/// again after a remove has torn the connection down, so the whole cycle can repeat.
	/// </summary>
	private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// The sixteen bytes form the interface id that FindConnectionPoint is asked for; they
			// are passed by ref because that is what the interop signature requires.
			Guid tempGuid = new Guid(new byte[] {0x57,0x43,0x9e,0xbc,0x37,0xf0,0xcd,0x11,0x87,0x01,0x00,0xaa,0x00,0x3f,0x0f,0x07});
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			// A new list is made on every call, so the list left behind by an earlier teardown is
			// never reused.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		///	Adds or removes the specified handler for Open events on this event provider.
		/// </summary>
		public event _ReportEventsOld_OpenEventHandler Open
		{
			add
			{
				bool lockTaken = false;
				try {
					// With the ref overload, lockTaken is true only if the lock was really
					// acquired, so the finally block never calls Exit on a lock this thread does
					// not hold.
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					// A null connection point means either no handler was ever added or the last
					// one was removed, and in both cases the list is null as well.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					// Every handler gets its own Advise and its own cookie, so adding the same
					// delegate twice makes two separate subscriptions.
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					// Only the Open slot is set on this helper, and the other event slots stay
					// null, so the remove loops of the other events skip it.
					tempSinkHelper.m_OpenDelegate = value;
	
					// If Advise throws, this line is never reached, so the list holds only helpers
					// that were advised successfully.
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
					// A remove that comes before any add, or after the teardown, finds the list
					// null and does nothing.
					if (m_aEventSinkHelpers != null)
					{
						_ReportEventsOld_SinkHelper tempSinkHelper;
						// Count includes the helpers of all seven events, not only Open, because
						// every event shares this list.
						int length = m_aEventSinkHelpers.Count;
						
						for (int index = 0; index < length; ++index)
						{
							tempSinkHelper = (_ReportEventsOld_SinkHelper) m_aEventSinkHelpers[index];
		
							// Only the first helper whose Open delegate equals value is removed.
							// If the handler was added twice, one copy stays subscribed, and a
							// value that matches nothing leaves everything unchanged.
							if (tempSinkHelper.m_OpenDelegate != null && tempSinkHelper.m_OpenDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								// length was read before RemoveAt, so 1 means the list is now
								// empty. For example, with one Open and one Close handler,
								// removing Open sees length 2 and keeps the connection; removing
								// Close afterwards sees length 1 and tears it down.
								if (length == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								
								// Stopping here also keeps the loop away from index values that
								// shifted when RemoveAt ran.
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
			add
			{
				bool lockTaken = false;
				try {
					Monitor.Enter(this, ref lockTaken);
					_ReportEventsOld_SinkHelper tempSinkHelper;
					int tempCookie;
	
					// Every event's add accessor uses the same lazy Init, so whichever event is
					// subscribed first creates the connection point.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
	
					tempSinkHelper = new _ReportEventsOld_SinkHelper();
					tempCookie = 0;
					m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
					tempSinkHelper.m_dwCookie = tempCookie;
					// This helper carries only the Close delegate.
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
		
							// Matching works as it does for Open, but it checks the Close slot, so
							// helpers that belong to other events are passed over.
							if (tempSinkHelper.m_CloseDelegate != null && tempSinkHelper.m_CloseDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
		
								// Teardown depends on the total count across all events, so the
								// connection ends only when the last handler of any kind is
								// removed.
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
					// This helper carries only the Activate delegate, and the remove loop for
					// Activate matches on it.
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
		
							// Only the first equal Activate delegate is unsubscribed on each
							// remove.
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
					// This helper carries only the Deactivate delegate.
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
		
								// When the single remaining helper is removed, the connection
								// point is released and both fields are set to null; the next add
								// then calls Init again.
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
					// This helper carries only the Error delegate.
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
		
								// The same shared-count teardown applies when the last handler is
								// an Error handler.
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
					// This helper carries only the NoData delegate.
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
		
							// Only the first equal NoData delegate is unsubscribed on each remove.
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
					// This helper carries only the Page delegate.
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
		
								// Removing the final Page handler releases the connection only
								// when no handlers remain for the other six events.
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
		/// The cast throws if sourceObject does not implement IConnectionPointContainer. The
		/// connection point itself is not looked up until the first handler is added.
		/// </summary>
		public _ReportEventsOld_EventProvider (object sourceObject) : base ()
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) sourceObject;
		}

		/// <summary>
		/// Calls Finalize directly and then calls GC.SuppressFinalize, so the runtime does not
		/// finalize this object again later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	} // end of sealed internal class _ReportEventsOld_EventProvider
}
