/*
 * Bridges a COM connection point to .NET delegates for a set of form events. The constructor only
 * stores the connection-point container; the first add_ call runs Init, which looks up the
 * connection point and creates the helper list. Each add_ method advises one new sink helper
 * carrying a single delegate and its cookie. Each remove_ method finds the first helper whose
 * matching field equals the given delegate and unadvises it; when that was the last helper, it
 * releases the connection point and clears both fields so a later add_ reconnects. Every add_ and
 * remove_ method locks this instance for its whole body.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _FormEventsOld_EventProvider : _FormEventsOld_Event, IDisposable
    {
        /// <summary>
        /// Connects to the event source on demand. It is called only from the add_ methods, while
        /// they hold the instance lock and only when m_ConnectionPoint is null, and it needs the
        /// container stored by the constructor.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointLocal = null;
            // FindConnectionPoint takes the interface id of the outgoing interface to connect to;
            // this Guid is built from a fixed 16-byte array.
            Guid GUID = new Guid(new byte[] { 
                0xfb, 0xdc, 0x1f, 0x33, 0x31, 0xcf, 0xcd, 0x11, 0x87, 0x01, 0x00, 0xaa, 0x00, 0x3f, 0x0f, 0x07
             });
            // If the container has no connection point for that id, the failing result surfaces as
            // an exception before either field is assigned, so m_ConnectionPoint stays null and
            // the next add_ call tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref GUID, out connectionPointLocal);
            this.m_ConnectionPoint = connectionPointLocal;
            // A fresh, empty list is created here; the remove_ methods null the list at the same
            // moment as the connection point, so the two fields are set and cleared together.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes value to the Load event. Under the instance lock it connects on first use,
        /// advises a new sink helper to the COM connection point and appends it to
        /// m_aEventSinkHelpers, where remove_Load looks for it later.
        /// </summary>
        public void add_Load(_FormEventsOld_LoadEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                // The ref overload sets lockTaken only once the lock is actually held, so the
                // finally block never calls Exit for a lock this thread did not take.
                Monitor.Enter(this, ref lockTaken);
                // The connection point is null before the first subscription and again after the
                // last helper is removed, so Init runs in both cases and reconnects.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper as a sink with the COM source and returns a cookie;
                // if it throws, nothing is appended and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is the only handle Unadvise accepts, so it is kept on the helper for
                // remove_Load.
                helper.m_dwCookie = pdwCookie;
                helper.m_LoadDelegate = value;
                // Each call appends a new entry even for a delegate that is already subscribed, so
                // adding the same handler twice gives two COM subscriptions and needs two removes.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exit runs only when lockTaken is true, matching the single Enter above.
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from the Load event. It scans the helper list for the first helper
        /// whose Load delegate equals value and unadvises it, then releases the connection point
        /// when that helper was the only one left.
        /// </summary>
        public void remove_Load(_FormEventsOld_LoadEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null before any subscription and after the last one was removed, so
                // a remove_Load call in that state changes nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before anything is removed; it bounds the scan and later tells
                    // whether the helper being removed is the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty but non-null list, as left when Init ran but Advise then failed,
                    // returns at once; the finally block still releases the lock.
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Helpers created for other events carry a null Load delegate and are
                        // skipped. Delegate Equals compares target and method, so a separately
                        // created delegate for the same method on the same object also matches; a
                        // null value never matches.
                        if ((helper.m_LoadDelegate != null) && helper.m_LoadDelegate.Equals(value))
                        {
                            // Removing before Unadvise means the entry is gone from the list even
                            // if Unadvise then throws.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before the removal, so count <= 1 means the list
                            // is now empty. Example: list [Click helper, Load helper], count 2;
                            // the Load helper is found at index 1 and removed, 2 > 1, so the
                            // connection point stays for the Click subscriber.
                            if (count <= 1)
                            {
                                // Releasing the runtime callable wrapper and nulling both fields
                                // returns the object to its unconnected state, so the next add_
                                // call runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed; if the same handler was added
                            // twice, one subscription remains and a second remove_Load is needed.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to the Current event with its own sink helper and cookie; the lock on
        /// this instance keeps the lazy Init and the list append from interleaving with another
        /// add_ or remove_ call.
        /// </summary>
        public void add_Current(_FormEventsOld_CurrentEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is what remove_Current later passes to Unadvise to end
                // exactly this subscription.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CurrentDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first subscription whose Current delegate equals value; a handler that was
        /// never added leaves the list and the COM connection untouched after a full scan.
        /// </summary>
        public void remove_Current(_FormEventsOld_CurrentEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CurrentDelegate != null) && helper.m_CurrentDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Worked case: with exactly one helper left, count is 1, so after
                            // removing it the wrapper is released and both fields become null; a
                            // later add_Current starts again from Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a BeforeInsert subscriber: one new sink helper per call, advised on the shared
        /// connection point, which Init creates if no connection point is currently held.
        /// </summary>
        public void add_BeforeInsert(_FormEventsOld_BeforeInsertEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeInsertDelegate = value;
                // The helper is added to the list only after Advise succeeded, so every entry in
                // the list holds a cookie from a completed Advise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one BeforeInsert subscription matching value and unadvises its cookie;
        /// subscriptions for other events stay in place unless this was the only entry left.
        /// </summary>
        public void remove_BeforeInsert(_FormEventsOld_BeforeInsertEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The null test is needed because helpers for other events leave this
                        // field null; calling Equals on it would throw a NullReferenceException.
                        if ((helper.m_BeforeInsertDelegate != null) && helper.m_BeforeInsertDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to AfterInsert. The whole body runs under Monitor on this instance, the
        /// same lock every other add_ and remove_ method takes, so they run one at a time.
        /// </summary>
        public void add_AfterInsert(_FormEventsOld_AfterInsertEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init is reached only while m_ConnectionPoint is null and the lock is held,
                    // so two first subscribers cannot each create their own connection point.
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterInsertDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from AfterInsert. The scan walks indices 0 to count-1 and stops at
        /// the first helper whose AfterInsert delegate equals value.
        /// </summary>
        public void remove_AfterInsert(_FormEventsOld_AfterInsertEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterInsertDelegate != null) && helper.m_AfterInsertDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Breaking right after RemoveAt also keeps the loop from reading past
                            // the shortened list, since count still holds the old size.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a BeforeUpdate handler by advising a dedicated sink helper; the helper, not
        /// the delegate, is the object handed to the COM source.
        /// </summary>
        public void add_BeforeUpdate(_FormEventsOld_BeforeUpdateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // If Init has just run, this is the first Advise on the new connection point; a
                // failure here leaves an empty but non-null list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first BeforeUpdate subscription that equals value, by list removal followed
        /// by Unadvise with the stored cookie.
        /// </summary>
        public void remove_BeforeUpdate(_FormEventsOld_BeforeUpdateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_BeforeUpdateDelegate != null) && helper.m_BeforeUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: three helpers, count 3, match at index 0; after RemoveAt
                            // two remain, 3 > 1, so the connection point and list are kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Attaches an AfterUpdate handler. A null value is not rejected: a helper with a null
        /// delegate is still advised and added, and the null test in remove_AfterUpdate never
        /// matches it.
        /// </summary>
        public void add_AfterUpdate(_FormEventsOld_AfterUpdateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only the AfterUpdate field is set on this helper, so among the remove_ methods
                // only remove_AfterUpdate compares against it.
                helper.m_AfterUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from AfterUpdate; when the list is null or empty the method returns
        /// without touching the connection point.
        /// </summary>
        public void remove_AfterUpdate(_FormEventsOld_AfterUpdateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterUpdateDelegate != null) && helper.m_AfterUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Because count is not re-read after RemoveAt, count <= 1 is the test
                            // for a now-empty list; a fresh read of Count would need a test for
                            // zero instead.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to the Delete event through a new sink helper whose cookie and delegate
        /// are recorded for later removal.
        /// </summary>
        public void add_Delete(_FormEventsOld_DeleteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // The initial 0 is replaced by Advise through the out parameter.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DeleteDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one matching Delete subscription; an unmatched value scans all count entries and
        /// exits with no change.
        /// </summary>
        public void remove_Delete(_FormEventsOld_DeleteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DeleteDelegate != null) && helper.m_DeleteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing the wrapper drops this object's reference to the COM
                                // connection point; nulling the field afterwards keeps later calls
                                // from using the released wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a BeforeDelConfirm subscriber; like every add_ method here, it shares the single
        /// connection point and list with all other events.
        /// </summary>
        public void add_BeforeDelConfirm(_FormEventsOld_BeforeDelConfirmEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeDelConfirmDelegate = value;
                // After this append the list count grows by one; the remove_ methods rely on that
                // count to decide when the last subscriber goes.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from BeforeDelConfirm, unadvising at most one helper per call.
        /// </summary>
        public void remove_BeforeDelConfirm(_FormEventsOld_BeforeDelConfirmEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality is by value, not reference: a new delegate built from
                        // the same method and target equals the one that was added.
                        if ((helper.m_BeforeDelConfirmDelegate != null) && helper.m_BeforeDelConfirmDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to AfterDelConfirm; exceptions from Init or Advise propagate to the
        /// caller after the finally block releases the lock.
        /// </summary>
        public void add_AfterDelConfirm(_FormEventsOld_AfterDelConfirmEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterDelConfirmDelegate = value;
                // The helper passes into the list here and stays there until a matching
                // remove_AfterDelConfirm takes it out.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches value from AfterDelConfirm: the helper is dropped from the list and its cookie
        /// unadvised, then the connection point is released if no helper of any event remains.
        /// </summary>
        public void remove_AfterDelConfirm(_FormEventsOld_AfterDelConfirmEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Example: list [AfterDelConfirm helper h1 with delegate d], remove called
                        // with a delegate equal to d; index 0 matches, h1 is removed, and count 1
                        // triggers the release below.
                        if ((helper.m_AfterDelConfirmDelegate != null) && helper.m_AfterDelConfirmDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers value for the Open event; each registration holds its own COM subscription,
        /// identified by the cookie that Advise returns.
        /// </summary>
        public void add_Open(_FormEventsOld_OpenEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A non-null m_ConnectionPoint means Init already ran since the last full release,
                // so the existing connection point and list are reused.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OpenDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first Open subscription equal to value; later entries shift down by one
        /// position after RemoveAt.
        /// </summary>
        public void remove_Open(_FormEventsOld_OpenEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_OpenDelegate != null) && helper.m_OpenDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only a successful match reaches this release; the early return for
                            // an empty list leaves the connection point as it is.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Resize. The lock is taken with Monitor.Enter(this, ref lockTaken),
        /// so an exception thrown after the lock is held still releases it in the finally block.
        /// </summary>
        public void add_Resize(_FormEventsOld_ResizeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // remove_Resize compares against this field to find the helper again.
                helper.m_ResizeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Resize by linear search, so the cost grows with the total number
        /// of subscriptions across all events.
        /// </summary>
        public void remove_Resize(_FormEventsOld_ResizeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ResizeDelegate != null) && helper.m_ResizeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count <= 1 covers the same case as count == 1, since a match can
                            // only be found when count is at least 1.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an Unload handler; if the container passed to the constructor has no matching
        /// connection point, the exception from Init leaves the provider unconnected.
        /// </summary>
        public void add_Unload(_FormEventsOld_UnloadEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Storing the handler on a per-subscription helper lets several Unload handlers
                // coexist, each with its own cookie.
                helper.m_UnloadDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Unload subscription. The lock is held across Unadvise and the possible
        /// release, so no add_ call can reuse the connection point while it is being released.
        /// </summary>
        public void remove_Unload(_FormEventsOld_UnloadEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_UnloadDelegate != null) && helper.m_UnloadDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: two Unload helpers for the same delegate, count 2; the one
                            // at index 0 is removed and unadvised, 2 > 1 keeps the connection, and
                            // the second subscription stays advised.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Close with a new sink helper advised on the shared connection point.
        /// </summary>
        public void add_Close(_FormEventsOld_CloseEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // The helper object itself is passed as the sink, and the connection point keeps
                // it until Unadvise is called with the returned cookie.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CloseDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Close; only a helper whose Close field is non-null and equal to
        /// value is considered.
        /// </summary>
        public void remove_Close(_FormEventsOld_CloseEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CloseDelegate != null) && helper.m_CloseDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this branch is skipped, the connection point stays in place for
                            // the remaining helpers, whatever events they carry.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an Activate handler; the order Init, Advise, record cookie, append keeps the
        /// list limited to helpers that were actually advised.
        /// </summary>
        public void add_Activate(_FormEventsOld_ActivateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Setting the delegate after Advise makes no difference to matching, because
                // remove_Activate cannot run until this lock is released.
                helper.m_ActivateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first Activate subscription equal to value and returns; the method has no
        /// return value that tells whether anything was removed.
        /// </summary>
        public void remove_Activate(_FormEventsOld_ActivateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ActivateDelegate != null) && helper.m_ActivateDelegate.Equals(value))
                        {
                            // RemoveAt(index) shifts the following entries down; the loop breaks
                            // right after, so no shifted entry is skipped or read twice.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Deactivate under the instance lock, connecting through Init if no
        /// connection point is held.
        /// </summary>
        public void add_Deactivate(_FormEventsOld_DeactivateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Exactly one handler is stored per helper, so the helper count equals the total
                // number of subscriptions across all events.
                helper.m_DeactivateDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a Deactivate subscription; if m_aEventSinkHelpers is null the body is skipped
        /// and only the lock bookkeeping runs.
        /// </summary>
        public void remove_Deactivate(_FormEventsOld_DeactivateEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DeactivateDelegate != null) && helper.m_DeactivateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 4 with the match at index 2; one entry is removed, 4
                            // > 1, and the three remaining helpers keep using the same connection
                            // point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds value as a GotFocus subscriber with its own cookie; repeated adds of the same
        /// handler are not merged.
        /// </summary>
        public void add_GotFocus(_FormEventsOld_GotFocusEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Reconnecting here after a full release creates a new list and looks up the
                // connection point again through the same container.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GotFocusDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from GotFocus; only the earliest matching helper in list order is
        /// removed.
        /// </summary>
        public void remove_GotFocus(_FormEventsOld_GotFocusEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_GotFocusDelegate != null) && helper.m_GotFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the wrapper's reference count; the field
                                // is cleared next so later calls never touch the released wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to LostFocus; two threads adding at once are serialized by the lock, so
        /// each gets its own list entry and cookie.
        /// </summary>
        public void add_LostFocus(_FormEventsOld_LostFocusEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_LostFocusDelegate = value;
                // Appending is the last step, so a failed Advise never leaves a half-initialized
                // helper in the list.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a LostFocus subscription. The list does not change during the scan until a
        /// match, so the stored count never lets the loop read past the end.
        /// </summary>
        public void remove_LostFocus(_FormEventsOld_LostFocusEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_LostFocusDelegate != null) && helper.m_LostFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise ends this helper's COM subscription; the list already
                            // dropped it one line earlier.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Click. On the first subscription after construction or after a full
        /// release, this call also triggers the connection point lookup in Init.
        /// </summary>
        public void add_Click(_FormEventsOld_ClickEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // remove_Click finds this helper by comparing this field with the handler it is
                // given.
                helper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Click by list search and Unadvise, and releases the connection
        /// point when it served only this helper.
        /// </summary>
        public void remove_Click(_FormEventsOld_ClickEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Example: list [Load helper, Click helper c1, Click helper c2] and value
                        // equal to c2's delegate only; index 0 is skipped by the null test, index
                        // 1 fails Equals, index 2 matches and is removed.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a DblClick handler as a separately advised sink; the container fixed at
        /// construction is the only source Init ever asks.
        /// </summary>
        public void add_DblClick(_FormEventsOld_DblClickEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise takes the helper as the sink object; a COM source that rejects it raises
                // an exception here and nothing is recorded.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes value from DblClick; when nothing matches after count iterations the loop ends
        /// and the lock is released.
        /// </summary>
        public void remove_DblClick(_FormEventsOld_DblClickEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release decision depends only on how many helpers existed before
                            // this removal, not on which events they serve.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to MouseDown. Every read or write of m_ConnectionPoint and
        /// m_aEventSinkHelpers in these methods happens under this same lock.
        /// </summary>
        public void add_MouseDown(_FormEventsOld_MouseDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseDownDelegate = value;
                // The helper joins the list at the end, so list order follows subscription order
                // and removal picks the oldest equal entry.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the oldest MouseDown subscription equal to value.
        /// </summary>
        public void remove_MouseDown(_FormEventsOld_MouseDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here is the one Advise returned for this same
                            // helper, which is why it was stored on the helper at subscription
                            // time.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a MouseMove subscriber; Init runs at most once per connect cycle because the null
        /// test and the Init call sit inside the lock.
        /// </summary>
        public void add_MouseMove(_FormEventsOld_MouseMoveEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // On success the out cookie identifies this subscription; on failure no entry is
                // appended.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches value from MouseMove, leaving every other subscription advised.
        /// </summary>
        public void remove_MouseMove(_FormEventsOld_MouseMoveEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 1, match at index 0; after removal the list is empty,
                            // 1 <= 1 holds, so the wrapper is released and both fields are nulled.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to MouseUp via a new helper advised on the connection point held by
        /// this instance.
        /// </summary>
        public void add_MouseUp(_FormEventsOld_MouseUpEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // No other delegate field is assigned here, so among the remove_ methods only
                // remove_MouseUp compares against this helper's handler.
                helper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MouseUp subscription equal to value; a null value scans the list and removes
        /// nothing, since the Equals call never returns true for null.
        /// </summary>
        public void remove_MouseUp(_FormEventsOld_MouseUpEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When count is larger than 1 the list keeps the other helpers, and
                            // m_ConnectionPoint stays non-null for them.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers value for KeyDown; after a full release by any remove_ method, this call
        /// rebuilds the connection through Init.
        /// </summary>
        public void add_KeyDown(_FormEventsOld_KeyDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyDownDelegate = value;
                // The list now holds the helper and, through it, the cookie that ends this
                // subscription.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from KeyDown. The lock is released in finally on every exit path,
        /// including the early return for an empty list.
        /// </summary>
        public void remove_KeyDown(_FormEventsOld_KeyDownEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the count read before RemoveAt: 1 before means 0
                            // after.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a KeyPress handler. The constructor never calls Init, so no COM connection exists
        /// until the first add_ call such as this one.
        /// </summary>
        public void add_KeyPress(_FormEventsOld_KeyPressEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Each Advise yields its own cookie, which is how two helpers with equal delegates
                // can still be unadvised one at a time.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a KeyPress subscription equal to value, stopping after the first one found.
        /// </summary>
        public void remove_KeyPress(_FormEventsOld_KeyPressEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The short-circuit && keeps Equals from being called on a null field,
                        // which would throw NullReferenceException.
                        if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to KeyUp through a dedicated sink helper; all helpers share the one
        /// connection point found by Init.
        /// </summary>
        public void add_KeyUp(_FormEventsOld_KeyUpEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The null check is repeated inside every add_ method so that any event can be the
                // first one subscribed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches value from KeyUp; when the match was the last helper, the provider also lets go
        /// of the connection point.
        /// </summary>
        public void remove_KeyUp(_FormEventsOld_KeyUpEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release a later remove_ call finds a null list and
                                // returns, and a later add_ call reconnects.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Error under the shared lock; the handler is held by a new helper
        /// rather than merged into an existing one.
        /// </summary>
        public void add_Error(_FormEventsOld_ErrorEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // If Advise fails right after a first-time Init, the connection point is kept with
                // an empty list, and the next add_ call reuses it instead of calling Init again.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first Error subscription whose delegate equals value.
        /// </summary>
        public void remove_Error(_FormEventsOld_ErrorEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ErrorDelegate != null) && helper.m_ErrorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: five helpers, match at index 4; RemoveAt leaves four, 5 >
                            // 1, so nothing is released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a Timer handler. The helper is advised before its cookie can be stored, and the
        /// cookie is stored before the helper is appended for remove_Timer to use.
        /// </summary>
        public void add_Timer(_FormEventsOld_TimerEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_TimerDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Timer by matching the helper's Timer delegate and unadvising its
        /// cookie.
        /// </summary>
        public void remove_Timer(_FormEventsOld_TimerEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_TimerDelegate != null) && helper.m_TimerDelegate.Equals(value))
                        {
                            // The entry is taken out of the list first; if Unadvise then throws,
                            // the entry is already gone and the exception propagates after the
                            // lock is released.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Filter, creating the connection point on demand and one helper per
        /// call.
        /// </summary>
        public void add_Filter(_FormEventsOld_FilterEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FilterDelegate = value;
                // Appending under the lock keeps the ArrayList, which does not synchronize writes
                // itself, free of concurrent modification.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a Filter subscription equal to value from the shared list.
        /// </summary>
        public void remove_Filter(_FormEventsOld_FilterEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_FilterDelegate != null) && helper.m_FilterDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reaching this branch means this call removed the final helper of any
                            // event; the next add_ call of any event will run Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers value for ApplyFilter; the cookie from Advise ties this helper to its COM
        /// subscription.
        /// </summary>
        public void add_ApplyFilter(_FormEventsOld_ApplyFilterEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null m_ConnectionPoint is the signal that no connect cycle is active.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ApplyFilterDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from ApplyFilter; index runs from 0 upward, so earlier subscriptions
        /// are found first.
        /// </summary>
        public void remove_ApplyFilter(_FormEventsOld_ApplyFilterEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Example: a value equal to a delegate that was added to Filter but not to
                        // ApplyFilter finds nothing here, since only the ApplyFilter field is
                        // compared.
                        if ((helper.m_ApplyFilterDelegate != null) && helper.m_ApplyFilterDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Dirty with its own sink helper and cookie, appended after a
        /// successful Advise.
        /// </summary>
        public void add_Dirty(_FormEventsOld_DirtyEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Storing the handler on the helper keeps the delegate reachable for as long as
                // the helper is in the list.
                helper.m_DirtyDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Dirty subscription and unadvises it; other Dirty subscriptions with equal
        /// delegates remain.
        /// </summary>
        public void remove_Dirty(_FormEventsOld_DirtyEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DirtyDelegate != null) && helper.m_DirtyDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 2, both helpers for Dirty with the same delegate; the
                            // first is removed, 2 > 1, so the connection point stays and the
                            // second subscription remains advised.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an Undo handler; if m_ConnectionPoint is null the call first connects through Init.
        /// </summary>
        public void add_Undo(_FormEventsOld_UndoEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise is called while holding the lock on this instance, so no remove_ call can
                // release the connection point in the middle of it.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_UndoDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Undo; an empty list returns before any cast or comparison.
        /// </summary>
        public void remove_Undo(_FormEventsOld_UndoEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The cast in the line above holds because the add_ methods only ever
                        // append _FormEventsOld_SinkHelper objects.
                        if ((helper.m_UndoDelegate != null) && helper.m_UndoDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to RecordExit as one more advised helper on the shared connection
        /// point.
        /// </summary>
        public void add_RecordExit(_FormEventsOld_RecordExitEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_RecordExitDelegate = value;
                // From this append on, the subscription counts toward the total that decides when
                // the connection point is released.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first RecordExit subscription equal to value and unadvises it.
        /// </summary>
        public void remove_RecordExit(_FormEventsOld_RecordExitEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_RecordExitDelegate != null) && helper.m_RecordExitDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: the only helper left belongs to RecordExit; count is 1, so
                            // removing it releases the wrapper and nulls the list as well.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a BeginBatchEdit handler with a fresh helper; the helper records the cookie
        /// needed to end the subscription.
        /// </summary>
        public void add_BeginBatchEdit(_FormEventsOld_BeginBatchEditEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // A second add of an equal delegate reaches this line again and gets another
                // cookie, giving two independent subscriptions.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeginBatchEditDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from BeginBatchEdit, one subscription per call.
        /// </summary>
        public void remove_BeginBatchEdit(_FormEventsOld_BeginBatchEditEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only helpers whose BeginBatchEdit field is non-null are compared; all
                        // others are passed over by index++.
                        if ((helper.m_BeginBatchEditDelegate != null) && helper.m_BeginBatchEditDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds value to the UndoBatchEdit subscribers under the lock, connecting first when
        /// needed.
        /// </summary>
        public void add_UndoBatchEdit(_FormEventsOld_UndoBatchEditEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // remove_UndoBatchEdit locates the helper by this field.
                helper.m_UndoBatchEditDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one UndoBatchEdit subscription, releasing the connection when no helper remains.
        /// </summary>
        public void remove_UndoBatchEdit(_FormEventsOld_UndoBatchEditEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_UndoBatchEditDelegate != null) && helper.m_UndoBatchEditDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is a snapshot from before RemoveAt, so no second read of Count
                            // is needed to know the list is empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to BeforeBeginTransaction with a separately advised sink helper.
        /// </summary>
        public void add_BeforeBeginTransaction(_FormEventsOld_BeforeBeginTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init is not called again while a connection point is held, so the list built
                    // by the first Init keeps growing across events.
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeBeginTransactionDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from BeforeBeginTransaction using the shared scan, Unadvise and
        /// release steps.
        /// </summary>
        public void remove_BeforeBeginTransaction(_FormEventsOld_BeforeBeginTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_BeforeBeginTransactionDelegate != null) && helper.m_BeforeBeginTransactionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: list [BeforeBeginTransaction helper, AfterBeginTransaction
                            // helper], count 2, match at 0; one helper remains, so nothing is
                            // released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers value for AfterBeginTransaction; the lock keeps Init and the append from
        /// racing with a remove_ call that is releasing the connection point.
        /// </summary>
        public void add_AfterBeginTransaction(_FormEventsOld_AfterBeginTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // The returned cookie is this subscription's identity on the COM side.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterBeginTransactionDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one AfterBeginTransaction subscription equal to value.
        /// </summary>
        public void remove_AfterBeginTransaction(_FormEventsOld_AfterBeginTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterBeginTransactionDelegate != null) && helper.m_AfterBeginTransactionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is given the cookie saved at add time, so it ends only this
                            // helper's subscription.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a BeforeCommitTransaction handler through a newly advised helper appended to the
        /// list.
        /// </summary>
        public void add_BeforeCommitTransaction(_FormEventsOld_BeforeCommitTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeCommitTransactionDelegate = value;
                // An exception before this line leaves the list unchanged.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from BeforeCommitTransaction; no match leaves both the list and the
        /// COM connection as they were.
        /// </summary>
        public void remove_BeforeCommitTransaction(_FormEventsOld_BeforeCommitTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_BeforeCommitTransactionDelegate != null) && helper.m_BeforeCommitTransactionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // The wrapper is released only after the last helper was
                                // unadvised, so no listed subscription is left on it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to AfterCommitTransaction with a helper of its own.
        /// </summary>
        public void add_AfterCommitTransaction(_FormEventsOld_AfterCommitTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only this delegate field is set, which ties the helper to a single event.
                helper.m_AfterCommitTransactionDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the earliest AfterCommitTransaction subscription equal to value.
        /// </summary>
        public void remove_AfterCommitTransaction(_FormEventsOld_AfterCommitTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterCommitTransactionDelegate != null) && helper.m_AfterCommitTransactionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Example: count 3, match at index 1; the entries at index 0 and the
                            // old index 2 remain, and the connection point is kept since 3 > 1.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a RollbackTransaction handler, connecting lazily through Init on the first
        /// subscription of any event.
        /// </summary>
        public void add_RollbackTransaction(_FormEventsOld_RollbackTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // A failed Advise raises out of this method; the lock is still released by the
                // finally block since lockTaken is true.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_RollbackTransactionDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from RollbackTransaction; when the list is null because no
        /// subscription exists, the call just takes and releases the lock.
        /// </summary>
        public void remove_RollbackTransaction(_FormEventsOld_RollbackTransactionEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_RollbackTransactionDelegate != null) && helper.m_RollbackTransactionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Reaching this branch resets the provider to its state right after
                            // construction, with only the container kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an OnConnect handler as its own COM subscription on the shared connection point.
        /// </summary>
        public void add_OnConnect(_FormEventsOld_OnConnectEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnConnectDelegate = value;
                // The list grows by exactly one per successful call.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnConnect subscription matching value.
        /// </summary>
        public void remove_OnConnect(_FormEventsOld_OnConnectEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Equality follows Delegate.Equals, so a multicast delegate matches only a
                        // helper holding an equal invocation list.
                        if ((helper.m_OnConnectDelegate != null) && helper.m_OnConnectDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to OnDisconnect under the instance lock.
        /// </summary>
        public void add_OnDisconnect(_FormEventsOld_OnDisconnectEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise runs inside the lock, so the list count and the number of advised helpers
                // change together.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnDisconnectDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from OnDisconnect, releasing the connection point if this was the
        /// final helper of any event.
        /// </summary>
        public void remove_OnDisconnect(_FormEventsOld_OnDisconnectEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDisconnectDelegate != null) && helper.m_OnDisconnectDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // break exits the do-while right after the removal, so at most one
                            // subscription ends per call.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a PivotTableChange handler with a new helper and cookie.
        /// </summary>
        public void add_PivotTableChange(_FormEventsOld_PivotTableChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Checking for null here rather than connecting in the constructor defers the COM
                // lookup until something actually subscribes.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_PivotTableChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first PivotTableChange subscription equal to value.
        /// </summary>
        public void remove_PivotTableChange(_FormEventsOld_PivotTableChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_PivotTableChangeDelegate != null) && helper.m_PivotTableChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: list [PivotTableChange helper], count 1; after the match
                            // the list is empty and the connection point is released and nulled.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to Query; every call advises a new helper, whether or not value is
        /// already subscribed.
        /// </summary>
        public void add_Query(_FormEventsOld_QueryEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // Without this stored cookie, remove_Query could not end the subscription.
                helper.m_dwCookie = pdwCookie;
                helper.m_QueryDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from Query with the shared linear search.
        /// </summary>
        public void remove_Query(_FormEventsOld_QueryEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The loop reads helpers only below the captured count, which matches the
                        // current size because nothing is removed before a match.
                        if ((helper.m_QueryDelegate != null) && helper.m_QueryDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a BeforeQuery handler through a dedicated, separately advised helper.
        /// </summary>
        public void add_BeforeQuery(_FormEventsOld_BeforeQueryEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeQueryDelegate = value;
                // The new helper sits after all existing helpers in the list.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one BeforeQuery subscription equal to value and unadvises it.
        /// </summary>
        public void remove_BeforeQuery(_FormEventsOld_BeforeQueryEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_BeforeQueryDelegate != null) && helper.m_BeforeQueryDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If more than one helper existed before this call, the remaining ones
                            // keep the connection point alive.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to SelectionChange; Init fills both m_ConnectionPoint and
        /// m_aEventSinkHelpers when no connection is held.
        /// </summary>
        public void add_SelectionChange(_FormEventsOld_SelectionChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise connects this helper as a sink of the interface Init looked up.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_SelectionChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from SelectionChange; the outcome is the same whether the list was
        /// null or simply had no match.
        /// </summary>
        public void remove_SelectionChange(_FormEventsOld_SelectionChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_SelectionChangeDelegate != null) && helper.m_SelectionChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 2, match at index 0; RemoveAt leaves one helper at
                            // index 0, and 2 > 1 keeps the connection.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a CommandBeforeExecute handler, one helper per call.
        /// </summary>
        public void add_CommandBeforeExecute(_FormEventsOld_CommandBeforeExecuteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // This field is what remove_CommandBeforeExecute compares against.
                helper.m_CommandBeforeExecuteDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first CommandBeforeExecute subscription equal to value.
        /// </summary>
        public void remove_CommandBeforeExecute(_FormEventsOld_CommandBeforeExecuteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CommandBeforeExecuteDelegate != null) && helper.m_CommandBeforeExecuteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses this helper's own cookie, so other helpers with equal
                            // delegates keep their subscriptions.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to CommandChecked with its own advised sink.
        /// </summary>
        public void add_CommandChecked(_FormEventsOld_CommandCheckedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The same null test decides reconnection for every event, so the first
                // CommandChecked subscriber may also be the one that connects.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CommandCheckedDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from CommandChecked; if the value was never added, the scan finds no
        /// match and nothing changes.
        /// </summary>
        public void remove_CommandChecked(_FormEventsOld_CommandCheckedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CommandCheckedDelegate != null) && helper.m_CommandCheckedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count here is the pre-removal size; 1 means the list was holding
                            // only the helper just removed.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a CommandEnabled handler through a fresh helper appended after Advise.
        /// </summary>
        public void add_CommandEnabled(_FormEventsOld_CommandEnabledEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CommandEnabledDelegate = value;
                // Appending keeps the helper reachable by remove_CommandEnabled until it is
                // removed.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one CommandEnabled subscription equal to value.
        /// </summary>
        public void remove_CommandEnabled(_FormEventsOld_CommandEnabledEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Example: helpers for Click and CommandEnabled, with value equal to the
                        // CommandEnabled delegate; index 0 is skipped because its CommandEnabled
                        // field is null, and index 1 matches.
                        if ((helper.m_CommandEnabledDelegate != null) && helper.m_CommandEnabledDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to CommandExecute under the instance lock.
        /// </summary>
        public void add_CommandExecute(_FormEventsOld_CommandExecuteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // If this Advise fails on a freshly created connection point, the list stays empty
                // but non-null.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_CommandExecuteDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from CommandExecute and releases the connection point when no helper
        /// is left.
        /// </summary>
        public void remove_CommandExecute(_FormEventsOld_CommandExecuteEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_CommandExecuteDelegate != null) && helper.m_CommandExecuteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop after one removal means duplicate subscriptions
                            // need one call each.
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a DataSetChange handler as one more helper on the connection point.
        /// </summary>
        public void add_DataSetChange(_FormEventsOld_DataSetChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DataSetChangeDelegate = value;
                // After this append, remove_DataSetChange can find the helper by its index scan.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first DataSetChange subscription equal to value.
        /// </summary>
        public void remove_DataSetChange(_FormEventsOld_DataSetChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DataSetChangeDelegate != null) && helper.m_DataSetChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 6 with a match at index 5; five helpers remain and
                            // the connection point stays.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to BeforeScreenTip with its own helper and cookie.
        /// </summary>
        public void add_BeforeScreenTip(_FormEventsOld_BeforeScreenTipEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // After a release by any remove_ method, this check sees null and reconnects.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_BeforeScreenTipDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from BeforeScreenTip by one list removal and one Unadvise.
        /// </summary>
        public void remove_BeforeScreenTip(_FormEventsOld_BeforeScreenTipEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        // A value equal to the delegate of a helper for a different event does not
                        // match here, since only this field is compared.
                        if ((helper.m_BeforeScreenTipDelegate != null) && helper.m_BeforeScreenTipDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a BeforeRender handler; the helper is advised first and then recorded.
        /// </summary>
        public void add_BeforeRender(_FormEventsOld_BeforeRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Storing value on the helper rather than in one shared field keeps each
                // subscription separately removable.
                helper.m_BeforeRenderDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one BeforeRender subscription equal to value.
        /// </summary>
        public void remove_BeforeRender(_FormEventsOld_BeforeRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_BeforeRenderDelegate != null) && helper.m_BeforeRenderDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count <= 1 after a match means zero helpers now, so the connection
                            // point has no users left.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to AfterRender; Init and Advise run inside the lock taken by this
        /// method.
        /// </summary>
        public void add_AfterRender(_FormEventsOld_AfterRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The stored cookie lets remove_AfterRender end this subscription without
                // affecting others.
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterRenderDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from AfterRender, at most one subscription per call.
        /// </summary>
        public void remove_AfterRender(_FormEventsOld_AfterRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterRenderDelegate != null) && helper.m_AfterRenderDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 1, match at 0; the release below leaves the provider
                            // unconnected until the next add_ call.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers an AfterFinalRender handler as its own advised helper.
        /// </summary>
        public void add_AfterFinalRender(_FormEventsOld_AfterFinalRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_AfterFinalRenderDelegate = value;
                // If the lines above throw, this append does not run and the list is unchanged.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first AfterFinalRender subscription equal to value.
        /// </summary>
        public void remove_AfterFinalRender(_FormEventsOld_AfterFinalRenderEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterFinalRenderDelegate != null) && helper.m_AfterFinalRenderDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // At this point the helper is already out of the list, so no later
                            // call can find it even if Unadvise fails.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to AfterLayout, creating the connection point first when none is held.
        /// </summary>
        public void add_AfterLayout(_FormEventsOld_AfterLayoutEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Each helper carries a single event's delegate, so remove_AfterLayout identifies
                // it by this field.
                helper.m_AfterLayoutDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from AfterLayout; an unmatched value leaves the state as it was.
        /// </summary>
        public void remove_AfterLayout(_FormEventsOld_AfterLayoutEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_AfterLayoutDelegate != null) && helper.m_AfterLayoutDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 2, match at index 1; after RemoveAt one helper
                            // remains at index 0 and the connection point is kept.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a MouseWheel handler with a newly advised helper.
        /// </summary>
        public void add_MouseWheel(_FormEventsOld_MouseWheelEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                // Advise is what hands the helper to the COM source; the list only tracks it for
                // later removal.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseWheelDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one MouseWheel subscription equal to value.
        /// </summary>
        public void remove_MouseWheel(_FormEventsOld_MouseWheelEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_MouseWheelDelegate != null) && helper.m_MouseWheelDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release path also nulls the list, which makes later remove_
                            // calls return at the null check.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes value to ViewChange under the shared lock.
        /// </summary>
        public void add_ViewChange(_FormEventsOld_ViewChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ViewChangeDelegate = value;
                // The appended helper stays listed until a matching remove_ViewChange removes it.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes value from ViewChange and unadvises the helper's cookie.
        /// </summary>
        public void remove_ViewChange(_FormEventsOld_ViewChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_ViewChangeDelegate != null) && helper.m_ViewChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: list [ViewChange helper, DataChange helper], count 2, match
                            // at 0; the DataChange helper remains and keeps the connection point.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers a DataChange handler as a separate COM subscription.
        /// </summary>
        public void add_DataChange(_FormEventsOld_DataChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init here may be reconnecting after a full release, in which case it builds
                    // a new list.
                    this.Init();
                }
                _FormEventsOld_SinkHelper helper = new _FormEventsOld_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DataChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first DataChange subscription equal to value, releasing the connection point
        /// when it was the last helper.
        /// </summary>
        public void remove_DataChange(_FormEventsOld_DataChangeEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 >= count)
                    {
                        return;
                    }
                    do
                    {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[index];
                        if ((helper.m_DataChangeDelegate != null) && helper.m_DataChangeDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: count 1 and a match at index 0; the list becomes empty, the
                            // wrapper is released, and both fields return to null.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the event source as the connection-point container without connecting; the cast
        /// throws InvalidCastException when container does not expose IConnectionPointContainer,
        /// and the first add_ call performs the lookup.
        /// </summary>
        public _FormEventsOld_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs this class's Finalize cleanup directly, then tells the garbage collector not to run
        /// the finalizer later, so that cleanup is not repeated for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
