/*
 * Connects .NET handlers for the _DNikonCtrlEvents_Event events to a COM connection point on the
 * object given to the constructor. Each add_ method creates one _DNikonCtrlEvents_SinkHelper and
 * advises it on the connection point. It then stores the returned cookie and the handler on the
 * helper and appends it to a single list shared by every event kind. Each remove_ method unadvises
 * and drops the first helper whose delegate for that event equals the handler. The connection
 * point is looked up on the first add and released when the last helper goes, and every add and
 * remove runs under a lock on this instance.
 */
namespace NikonCtrlLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Class that provides support for implementing the IConnectionPoint mechanism.
    /// </summary>
    internal sealed partial class _DNikonCtrlEvents_EventProvider : _DNikonCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Container the connection point is looked up on; set once by the constructor and read
        /// only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers for every event kind, kept in one list in subscription order. Init creates
        /// it together with m_ConnectionPoint, and the remove methods set both to null together
        /// when the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface. It is null before the first add and again
        /// after the last helper is removed, and the add methods test it for null to decide whether
        /// Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pCPC">The connection point container that this instance is to work with.</param>
        public _DNikonCtrlEvents_EventProvider(object pCPC)
        {
            // Only the cast happens here, so an object that is not an IConnectionPointContainer
            // fails with InvalidCastException at construction. The connection point lookup waits
            // until the first handler is added.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pCPC;
        }

        /// <summary>
        /// Finds the connection point for the event interface and creates the list of event sink helpers.
        /// </summary>
        private void Init()
        {
            // Init is called only from the add methods while the lock on this instance is held, so
            // two first subscriptions on different threads cannot both look up the connection
            // point.
            IConnectionPoint pCP = null;
            // Identifies the event interface whose connection point is requested.
            Guid riid = typeof(_DNikonCtrlEvents).GUID;
            // If FindConnectionPoint throws, the assignment below never happens and
            // m_ConnectionPoint stays null, so the next add tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            // Starts a fresh, empty helper list to go with the connection point just found.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises this instance of the caller wanting to be informed about the ReadyStateChange events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_ReadyStateChange(_DNikonCtrlEvents_ReadyStateChangeEventHandler eventSink)
        {
            // There is one helper per subscription. Adding the same handler twice creates two
            // helpers and two separate COM connections, and each needs its own remove call.
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            // lockTaken lets the finally block call Monitor.Exit only if Enter actually acquired
            // the lock, even when an exception interrupts the try block.
            bool lockTaken = false;
            try
            {
                // Every add and remove method locks on this same instance, so changes to the
                // shared list and connection point from different event kinds are serialized.
                Monitor.Enter(this, ref lockTaken);
                // A null connection point means nothing has been subscribed yet, or the last
                // helper was removed and the connection point released, so it has to be found
                // again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the COM source and hands back the cookie that
                // names this connection. If Advise throws, the helper never reaches the list and
                // the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                // The cookie must stay on the helper, because the matching remove method passes
                // exactly this value to Unadvise to end the connection.
                sinkObject.m_dwCookie = cookie;
                // This method sets only the ReadyStateChange delegate on the helper, which is the
                // field remove_ReadyStateChange later compares against.
                sinkObject.m_ReadyStateChangeDelegate = eventSink;
                // The helper joins the shared list. The remove methods search this list, so a
                // helper missing from it could never be unadvised by them.
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_ReadyStateChange(_DNikonCtrlEvents_ReadyStateChangeEventHandler eventSink)
        {
            // Same lock pattern as the add methods, so a remove cannot interleave with an add that
            // is running Init or Advise.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // A null list means nothing was added since construction or since the last helper
                // was removed. The call then does nothing, just as it does when no helper matches.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the list size before any removal, read once. The loop stops with
                    // break at the first match, so the list, now one shorter, is never indexed
                    // past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches the same target object and method, so a new
                        // delegate built from the same instance method still finds the helper. The
                        // null check skips helpers that carry no ReadyStateChange delegate.
                        if ((helper.m_ReadyStateChangeDelegate != null) && helper.m_ReadyStateChangeDelegate.Equals(eventSink))
                        {
                            // Only the first matching helper is removed. A handler added twice
                            // stays subscribed once after one remove call.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the COM connection with the cookie that add_ReadyStateChange
                            // saved on this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count holds the size before RemoveAt, so a value of 1 means the list
                            // is now empty. Example: with a ReadyStateChange helper and a
                            // DownloadComplete helper, removing the first sees count 2 and keeps
                            // the connection point. Removing the second then sees count 1 and
                            // releases it.
                            if (count <= 1)
                            {
                                // Releases this wrapper's reference to the connection point.
                                // Clearing both fields afterwards makes the next add call Init to
                                // look it up again, and makes later removes return at the null
                                // check.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, which also keeps i within the shortened list.
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the UpdateProperty events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_UpdateProperty(_DNikonCtrlEvents_UpdatePropertyEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Whichever event kind is subscribed first triggers Init. Later adds of any kind
                // reuse that connection point until the list empties.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // Each handler gets its own Advise, so two UpdateProperty handlers mean two
                // helpers with two different cookies.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Storing the handler in m_UpdatePropertyDelegate is what lets
                // remove_UpdateProperty find this helper later.
                sinkObject.m_UpdatePropertyDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_UpdateProperty(_DNikonCtrlEvents_UpdatePropertyEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                // Locks on the same instance as every add method, so the list cannot change while
                // it is scanned.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The scan covers helpers of every event kind in subscription order, not only
                    // UpdateProperty ones.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check skips helpers without an UpdateProperty delegate before
                        // Equals is called.
                        if ((helper.m_UpdatePropertyDelegate != null) && helper.m_UpdatePropertyDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test counts helpers of all kinds. With three helpers for three
                            // different events, the connection point is released only when the
                            // third one is removed, whichever event it belongs to.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the UpdatePropertyDesc events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_UpdatePropertyDesc(_DNikonCtrlEvents_UpdatePropertyDescEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The lock also guards the lazy Init below, so only one thread performs the
                // connection point lookup.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // The cookie is written into the helper right after Advise, inside the lock.
                // remove_UpdatePropertyDesc needs the same lock, so it cannot reach this helper
                // before the cookie is set.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Sets m_UpdatePropertyDescDelegate, the field remove_UpdatePropertyDesc compares
                // against.
                sinkObject.m_UpdatePropertyDescDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_UpdatePropertyDesc(_DNikonCtrlEvents_UpdatePropertyDescEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // If the handler passed in was never added, the loop finishes without a match
                    // and nothing changes.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpdatePropertyDescDelegate != null) && helper.m_UpdatePropertyDescDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise comes after RemoveAt, so the helper has already left the
                            // list when the connection ends.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the release the list is set to null as well, so any later
                                // remove of any kind returns at the null check without using the
                                // released connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the ResetPropertyDesc events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_ResetPropertyDesc(_DNikonCtrlEvents_ResetPropertyDescEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // If Init throws here, the finally block still releases the lock, and
                // m_ConnectionPoint stays null for the next attempt.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // Each successful Advise adds one connection on the COM side, matched by exactly
                // one entry added to the list below.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // The handler is stored in m_ResetPropertyDescDelegate, the field
                // remove_ResetPropertyDesc checks.
                sinkObject.m_ResetPropertyDescDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_ResetPropertyDesc(_DNikonCtrlEvents_ResetPropertyDescEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Example: with helpers [ResetPropertyDesc A, DownloadComplete B,
                    // ResetPropertyDesc A], removing A drops index 0 only. The second A stays
                    // advised until another remove call.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ResetPropertyDescDelegate != null) && helper.m_ResetPropertyDescDelegate.Equals(eventSink))
                        {
                            // Removing at index i shifts later helpers down one place, which is
                            // harmless because the loop breaks right after.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when the removed helper was
                            // the last of any kind, so other subscribers keep receiving events.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the PreDownloadComplete events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_PreDownloadComplete(_DNikonCtrlEvents_PreDownloadCompleteEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // The connection point may have been released by an earlier last removal. In
                    // that case this add finds it anew and starts a new list.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // If Advise fails, the exception propagates after the finally block has released
                // the lock, and the list stays as it was.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // The helper carries m_PreDownloadCompleteDelegate from this method, which
                // remove_PreDownloadComplete compares by Delegate.Equals.
                sinkObject.m_PreDownloadCompleteDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_PreDownloadComplete(_DNikonCtrlEvents_PreDownloadCompleteEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Snapshot of the size before removal, used both as the loop bound and for the
                    // last-helper test.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Equals matches on target and method, not reference identity, so an
                        // equivalent delegate created separately still unsubscribes.
                        if ((helper.m_PreDownloadCompleteDelegate != null) && helper.m_PreDownloadCompleteDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point once no helpers remain.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the DownloadComplete events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_DownloadComplete(_DNikonCtrlEvents_DownloadCompleteEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // The same lookup serves every event kind, since all events arrive through one
                    // connection point for the _DNikonCtrlEvents interface.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // The helper object is what the COM source holds for this subscription. The cookie
                // returned here is the only handle for ending it.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                sinkObject.m_DownloadCompleteDelegate = eventSink;
                // Adding under the lock keeps the list and the set of advised cookies in step.
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_DownloadComplete(_DNikonCtrlEvents_DownloadCompleteEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The list can hold helpers of several event kinds. Count reflects all of
                    // them, not only DownloadComplete helpers.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DownloadCompleteDelegate != null) && helper.m_DownloadCompleteDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper's own cookie identifies which connection to end, so other
                            // subscriptions on the same connection point stay active.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With two DownloadComplete helpers and nothing else, the first
                            // removal sees count 2 and keeps the connection point. The second
                            // removal sees count 1 and releases it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the UpdateCropRect events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_UpdateCropRect(_DNikonCtrlEvents_UpdateCropRectEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // If an earlier full removal released the connection point, it is looked up
                    // again here before Advise.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // A second subscription of the same handler goes through this path again and gets
                // its own cookie.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Stores the handler in m_UpdateCropRectDelegate, so remove_UpdateCropRect can
                // match this helper.
                sinkObject.m_UpdateCropRectDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_UpdateCropRect(_DNikonCtrlEvents_UpdateCropRectEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // The list was non-null, so it holds at least the helpers added since the last
                    // Init.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_UpdateCropRectDelegate != null) && helper.m_UpdateCropRectDelegate.Equals(eventSink))
                        {
                            // Drops the helper first. If Unadvise then throws, the helper is
                            // already gone from the list and the lock is still released by
                            // finally.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Frees the connection point only when this removal emptied the
                                // list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the CameraShutdown events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_CameraShutdown(_DNikonCtrlEvents_CameraShutdownEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // The connection point must exist before Advise, so a first subscription to
                    // CameraShutdown triggers the lookup.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // The out parameter fills cookie with the value the COM source assigned to this
                // helper.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Assigns m_CameraShutdownDelegate, the field remove_CameraShutdown looks for.
                sinkObject.m_CameraShutdownDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_CameraShutdown(_DNikonCtrlEvents_CameraShutdownEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Size before removal: for example 1 if this CameraShutdown helper is the only
                    // subscription of any kind.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CameraShutdownDelegate != null) && helper.m_CameraShutdownDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie recorded when the helper was added.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // A null list signals that no subscriptions remain.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the CaptureError events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_CaptureError(_DNikonCtrlEvents_CaptureErrorEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Lookup is deferred to here so that an instance with no subscribers never
                    // asks the container for a connection point.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // The CaptureError handler goes into m_CaptureErrorDelegate, where
                // remove_CaptureError compares it.
                sinkObject.m_CaptureErrorDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_CaptureError(_DNikonCtrlEvents_CaptureErrorEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // When handlers of several kinds are subscribed, count is larger than the
                    // number of CaptureError helpers alone.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CaptureErrorDelegate != null) && helper.m_CaptureErrorDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Only this one subscription is ended. Helpers for other events keep
                            // their own cookies and connections.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one CaptureError helper and one DblClick helper,
                            // removing the CaptureError handler sees count 2 and leaves the
                            // connection point in place for the DblClick helper.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the DblClick events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_DblClick(_DNikonCtrlEvents_DblClickEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Shares the lazy lookup used by every add method.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // Each DblClick handler is advised separately, so the COM source calls each helper
                // on its own.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Stores the handler on the helper so remove_DblClick can find it again by Equals.
                sinkObject.m_DblClickDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_DblClick(_DNikonCtrlEvents_DblClickEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken once before the loop. The loop never runs past the first match, so the
                    // shrinking list is never indexed out of range.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the COM connection for this handler only.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list together with the connection point keeps later
                                // removes from calling Unadvise on a released object.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about the UpdateVideoFrame events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_UpdateVideoFrame(_DNikonCtrlEvents_UpdateVideoFrameEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // The first subscription of any kind after construction or after a full
                    // removal performs the lookup.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // Advise returns this helper's cookie, which becomes the handle for ending the
                // connection later.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Only m_UpdateVideoFrameDelegate is assigned here, and remove_UpdateVideoFrame
                // compares against it.
                sinkObject.m_UpdateVideoFrameDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (Remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_UpdateVideoFrame(_DNikonCtrlEvents_UpdateVideoFrameEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Handlers subscribed for other events are passed over by the null check
                        // on this field.
                        if ((helper.m_UpdateVideoFrameDelegate != null) && helper.m_UpdateVideoFrameDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The release happens only when no helper of any kind remains after
                            // this removal.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Advises this instance of the caller wanting to be informed about DownloadProgress events.
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void add_DownloadProgress(_DNikonCtrlEvents_DownloadProgressEventHandler eventSink)
        {
            _DNikonCtrlEvents_SinkHelper sinkObject;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Init runs under the lock, so concurrent first subscriptions cannot each
                    // replace the list the other just filled.
                    this.Init();
                }
                sinkObject = new _DNikonCtrlEvents_SinkHelper();
                cookie = 0;
                // This subscription gets its own connection and cookie, independent of any other
                // DownloadProgress handler.
                this.m_ConnectionPoint.Advise(sinkObject, out cookie);
                sinkObject.m_dwCookie = cookie;
                // Stores the handler in m_DownloadProgressDelegate for remove_DownloadProgress to
                // match.
                sinkObject.m_DownloadProgressDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(sinkObject);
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
        /// Unadvises the specified event sink (remove the caller from the list of those interested in the event).
        /// </summary>
        /// <param name="eventSink">Caller's implementation of the event.</param>
        public void remove_DownloadProgress(_DNikonCtrlEvents_DownloadProgressEventHandler eventSink)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count before removal. A value of 1 at a match means this was the last
                    // subscription of any kind.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DNikonCtrlEvents_SinkHelper helper = (_DNikonCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DownloadProgressDelegate != null) && helper.m_DownloadProgressDelegate.Equals(eventSink))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the saved cookie ends just this subscription.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                // With the list empty, the connection point reference is released
                                // and both fields reset, ready for a later add to start over.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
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
        /// Runs the finalizer's cleanup now and suppresses later finalization.
        /// </summary>
        public void Dispose()
        {
            // Gets Object.Finalize by reflection and invokes it on this instance.
            // MethodInfo.Invoke dispatches virtually, so the finalizer declared for this
            // instance's type runs now, on the caller's thread, instead of waiting for the garbage
            // collector.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // The finalizer's work has just run, so this stops the garbage collector from running
            // it a second time later.
            GC.SuppressFinalize(this);
        }
    }
}
