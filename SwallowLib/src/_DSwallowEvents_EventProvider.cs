/*
 * Connects COM connection-point events from a component to .NET delegates. The constructor keeps
 * the component as an IConnectionPointContainer, and the first subscription looks up the
 * connection point for the _DSwallowEvents interface. Each add_ method advises a new
 * _DSwallowEvents_SinkHelper, stores the returned cookie and puts the handler in that helper's
 * field for its event, so every subscription is its own COM connection. Each remove_ method finds
 * the first helper holding the given handler for its event, drops it and unadvises its cookie.
 * Removing the last helper also releases the connection point and nulls the list, so a later add
 * starts again through Init. Every add and remove locks on the instance, which keeps the list and
 * the connection point in step.
 */
namespace SwallowLib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Runtime.CompilerServices;

    internal sealed partial class _DSwallowEvents_EventProvider
: _DSwallowEvents_Event, IDisposable
    {
        /// <summary>
        /// The component passed to the constructor, cast once and kept for the provider's whole
        /// life, so Init can look up the connection point again after the last removal has released
        /// it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one _DSwallowEvents_SinkHelper per successful add, in subscription order. It is
        /// null before the first add and null again after the last helper is removed, and every
        /// remove_ method treats null as nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means there is no live connection. Each add_ method tests this field to decide
        /// whether Init must run first. Init sets it, and the removal of the last helper clears it
        /// together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the _DSwallowEvents interface and starts an empty
        /// helper list. Called only while m_ConnectionPoint is null, under the caller's
        /// lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint;
            // The component exposes the connection point under the event interface's own ID.
            Guid eventInterfaceId = typeof(_DSwallowEvents).GUID;

            // FindConnectionPoint is declared without PreserveSig, so a failing HRESULT arrives as
            // an exception. In that case the next line never runs, m_ConnectionPoint stays null,
            // and the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            m_ConnectionPoint=connectionPoint;
            // A new, empty list is made on each lookup. It replaces the null left behind when a
            // removal released the connection point, so add_ methods can always append after Init.
            m_aEventSinkHelpers = new ArrayList();
        }

        
        /// <summary>
        /// Subscribes a LogonMsg handler. Under the instance lock it makes sure a connection point
        /// exists, advises a new sink helper, and keeps that helper so remove_LogonMsg can find it
        /// by handler. Adding the same handler twice creates two helpers and two advised
        /// connections, and each one needs its own remove call.
        /// </summary>
        public void add_LogonMsg(_DSwallowEvents_LogonMsgEventHandler eventHandler)
        {
            // The null test, Init, Advise and the list append must not interleave with another add
            // or remove on this provider. Without the lock, two first subscribers could both run
            // Init, and the second would replace the list the first had just filled.
            lock(this)
            {
                // The connection point is looked up only when the first handler arrives, or when
                // the first handler arrives after a full release.
                if (m_ConnectionPoint == null)
                    Init();
                // A separate helper for each subscription, not one shared sink, is what lets each
                // handler be unadvised on its own by its own cookie.
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                // Advise returns a cookie that names this connection, and Unadvise later needs
                // exactly that value. If Advise throws, the helper never reaches the list.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the LogonMsg field of this helper is set here. remove_LogonMsg matches on
                // this field alone.
                eventSinkHelper.m_LogonMsgDelegate = eventHandler;

                // The helper is appended last, after Advise has succeeded, so the list holds only
                // helpers that have a valid cookie.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one LogonMsg handler. It scans the helpers in subscription order and
        /// removes only the first whose LogonMsg field equals eventHandler, so a handler added
        /// twice needs two calls. A handler that was never added leaves the list and the connection
        /// unchanged.
        /// </summary>
        public void remove_LogonMsg(_DSwallowEvents_LogonMsgEventHandler eventHandler)
        {
            lock(this)
            {
                // The list is null when nothing was ever added, or when the last helper was
                // already removed and the connection point released.
                if (m_aEventSinkHelpers == null)
                    return;
                // count is read before anything is removed. When it is 1, the helper about to be
                // removed is the last one in the list.
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    // Example: if LogonMsg handler A, then OnError handler B, then A again were
                    // added, the list is [hA1, hB, hA2]. A call with A matches index 0, removes
                    // hA1 and unadvises its cookie; hA2 stays subscribed.
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Delegate.Equals compares the target object and the method (for multicast
                    // delegates, the whole invocation list). A newly built delegate for the same
                    // method on the same object therefore still matches the stored one.
                    if (eventSinkHelper.m_LogonMsgDelegate != null && eventSinkHelper.m_LogonMsgDelegate.Equals(eventHandler))
                    {
                        // RemoveAt shifts the later helpers down one slot. This does not disturb
                        // the scan, because the loop breaks right after this match and never uses
                        // the old count or index again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie saved at add time closes exactly this helper's connection and
                        // leaves the other helpers advised.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // count == 1 means the list held only this helper and is now empty. For
                        // example, with [hA] and count 1, the connection point is released; with
                        // [hA, hB] and count 2, it is kept for hB.
                        if (count == 1)
                        {
                            // Releases this provider's reference on the runtime callable wrapper
                            // for the connection point. The container in
                            // m_ConnectionPointContainer stays held.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Both fields go back to null together, so the next add sees no
                            // connection point, runs Init, and gets a fresh list with a new
                            // connection point.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        // Only the first match is handled. Later helpers holding the same handler
                        // stay advised until further calls remove them.
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnError handler. It follows the same steps as add_LogonMsg, but fills the
        /// helper's OnError field. Subscriptions to different events share the one connection
        /// point, while each gets its own helper and cookie.
        /// </summary>
        public void add_OnError(_DSwallowEvents_OnErrorEventHandler eventHandler)
        {
            lock(this)
            {
                // After a full release by any remove_ method, this test sends the next OnError
                // subscription back through Init.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                // Each call gets a new cookie, even for a handler that is already subscribed.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnError slot of this helper holds a handler, and remove_OnError looks
                // only at this slot.
                eventSinkHelper.m_OnErrorDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnError handler by matching the OnError field of each helper in turn.
        /// Example: with [hLogon, hErr] and count 2, the match at index 1 is removed and unadvised,
        /// and the connection point stays for hLogon.
        /// </summary>
        public void remove_OnError(_DSwallowEvents_OnErrorEventHandler eventHandler)
        {
            lock(this)
            {
                // Returns quietly when there have been no subscriptions since the last full
                // release.
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The null test guards the stored field, which may be empty on helpers made by
                    // other add_ methods. A null eventHandler never matches, because Equals(null)
                    // is false.
                    if (eventSinkHelper.m_OnErrorDelegate != null && eventSinkHelper.m_OnErrorDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Example: with [hErr] alone, count is 1, so after Unadvise the connection
                        // point is released and both fields are cleared.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnObsClicked handler. It advises its own helper and stores the handler in
        /// that helper's OnObsClicked field. OnObsDBClicked and OnObsRBClicked are separate events
        /// with separate fields and are not affected.
        /// </summary>
        public void add_OnObsClicked(_DSwallowEvents_OnObsClickedEventHandler eventHandler)
        {
            lock(this)
            {
                // The connection point is reused if any event already has a subscriber.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the lock is released when the exception leaves, and no helper
                // is stored.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The helper's OnObsClicked field alone carries the handler; remove_OnObsClicked
                // compares against this field.
                eventSinkHelper.m_OnObsClickedDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnObsClicked handler. If no helper holds it, the loop runs to its end
        /// without changing anything, and the connection point stays as it was.
        /// </summary>
        public void remove_OnObsClicked(_DSwallowEvents_OnObsClickedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only OnObsClicked fields are compared, so a handler object also subscribed
                    // to OnObsDBClicked keeps that subscription.
                    if (eventSinkHelper.m_OnObsClickedDelegate != null && eventSinkHelper.m_OnObsClickedDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The connection point is released only when this removal empties the
                        // list, whatever events the earlier helpers served.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes a StartPlay handler through a new helper and a new advised connection. The
        /// handler is stored in the helper's StartPlay field.
        /// </summary>
        public void add_StartPlay(_DSwallowEvents_StartPlayEventHandler eventHandler)
        {
            lock(this)
            {
                // Lazily runs Init under the same lock as every other add and remove.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The StartPlay slot is set after the cookie, both before the helper is listed.
                eventSinkHelper.m_StartPlayDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one StartPlay handler. Passing null removes nothing: the stored field is
        /// tested for null first, and any stored delegate compared with null is unequal.
        /// </summary>
        public void remove_StartPlay(_DSwallowEvents_StartPlayEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only the first helper, in subscription order, whose StartPlay field equals
                    // the handler is removed.
                    if (eventSinkHelper.m_StartPlayDelegate != null && eventSinkHelper.m_StartPlayDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // For example, [hStart, hStart2] with count 2 keeps the connection point
                        // after removing one of them; removing the survivor next, with count 1,
                        // releases it.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes a QueryResult handler. QueryResult and QueryResultlog are distinct events,
        /// and this method fills only the QueryResult field.
        /// </summary>
        public void add_QueryResult(_DSwallowEvents_QueryResultEventHandler eventHandler)
        {
            lock(this)
            {
                // A provider whose subscribers were all removed looks up the connection point
                // again here.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler goes into the QueryResult slot only.
                eventSinkHelper.m_QueryResultDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one QueryResult handler. It never removes a helper created by
        /// add_QueryResultlog, because it compares only QueryResult fields.
        /// </summary>
        public void remove_QueryResult(_DSwallowEvents_QueryResultEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Equality is by delegate value, not by reference, so passing a new delegate
                    // for the same method and target is enough.
                    if (eventSinkHelper.m_QueryResultDelegate != null && eventSinkHelper.m_QueryResultDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The test is on the count taken before RemoveAt, so 1 here means the list
                        // is now empty.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnParaChg handler. Like every add_ method, it gives the handler its own
        /// helper and its own cookie.
        /// </summary>
        public void add_OnParaChg(_DSwallowEvents_OnParaChgEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs only while no connection point is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored in the OnParaChg field that remove_OnParaChg searches.
                eventSinkHelper.m_OnParaChgDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnParaChg handler. The helper is taken out of the list before Unadvise
        /// is called, so if Unadvise throws, the helper has already left the list.
        /// </summary>
        public void remove_OnParaChg(_DSwallowEvents_OnParaChgEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only the first equal OnParaChg handler is matched.
                    if (eventSinkHelper.m_OnParaChgDelegate != null && eventSinkHelper.m_OnParaChgDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last removal releases the connection point and clears the list; any
                        // earlier removal leaves both in place.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnDownLoad handler. OnDownLoadLog is a separate event with its own field
        /// and its own add and remove pair.
        /// </summary>
        public void add_OnDownLoad(_DSwallowEvents_OnDownLoadEventHandler eventHandler)
        {
            lock(this)
            {
                // The first subscriber to any event triggers the lookup.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnDownLoad field is filled.
                eventSinkHelper.m_OnDownLoadDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDownLoad handler by scanning OnDownLoad fields in subscription order.
        /// </summary>
        public void remove_OnDownLoad(_DSwallowEvents_OnDownLoadEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // A helper created by add_OnDownLoadLog is not matched here, even when it
                    // holds the same delegate.
                    if (eventSinkHelper.m_OnDownLoadDelegate != null && eventSinkHelper.m_OnDownLoadDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // With count 1, the list is empty after this removal, so the connection
                        // point is released.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes a SysInfo handler. The handler is advised through a new helper whose SysInfo
        /// field holds it.
        /// </summary>
        public void add_SysInfo(_DSwallowEvents_SysInfoEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup runs only if no connection point is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The SysInfo slot carries the handler for later matching.
                eventSinkHelper.m_SysInfoDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one SysInfo handler. If the list is null, the call returns at once;
        /// otherwise the first equal SysInfo entry is removed and unadvised.
        /// </summary>
        public void remove_SysInfo(_DSwallowEvents_SysInfoEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Helpers are compared in the order they were added.
                    if (eventSinkHelper.m_SysInfoDelegate != null && eventSinkHelper.m_SysInfoDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Emptying the list also releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an UpgradeProg handler through its own advised helper.
        /// </summary>
        public void add_UpgradeProg(_DSwallowEvents_UpgradeProgEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs here only when nothing is connected.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the UpgradeProg field is set on this helper.
                eventSinkHelper.m_UpgradeProgDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one UpgradeProg handler. Repeated subscriptions of the same handler are
        /// removed one per call, earliest first.
        /// </summary>
        public void remove_UpgradeProg(_DSwallowEvents_UpgradeProgEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only UpgradeProg fields take part in the comparison.
                    if (eventSinkHelper.m_UpgradeProgDelegate != null && eventSinkHelper.m_UpgradeProgDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The connection point is released when the last helper of any event is
                        // gone.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an UpgradeWebPage handler. Each call produces one more advised connection.
        /// </summary>
        public void add_UpgradeWebPage(_DSwallowEvents_UpgradeWebPageEventHandler eventHandler)
        {
            lock(this)
            {
                // The connection point is created lazily, under the lock.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is kept in the UpgradeWebPage slot.
                eventSinkHelper.m_UpgradeWebPageDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one UpgradeWebPage handler; the first equal entry wins.
        /// </summary>
        public void remove_UpgradeWebPage(_DSwallowEvents_UpgradeWebPageEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The scan stops at the first helper whose UpgradeWebPage field equals the
                    // handler.
                    if (eventSinkHelper.m_UpgradeWebPageDelegate != null && eventSinkHelper.m_UpgradeWebPageDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Removing the last remaining helper releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnPlayBack handler. OnPlayBackDecrypt has a separate field and is handled
        /// by its own pair of methods.
        /// </summary>
        public void add_OnPlayBack(_DSwallowEvents_OnPlayBackEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup is repeated only after a full release.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only OnPlayBack is filled on this helper.
                eventSinkHelper.m_OnPlayBackDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnPlayBack handler and leaves any OnPlayBackDecrypt subscriptions
        /// advised.
        /// </summary>
        public void remove_OnPlayBack(_DSwallowEvents_OnPlayBackEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The comparison is against the OnPlayBack field only.
                    if (eventSinkHelper.m_OnPlayBackDelegate != null && eventSinkHelper.m_OnPlayBackDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The count taken before removal decides whether the connection point is
                        // released.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnInit event handler. This is an ordinary event subscription; the private
        /// Init method runs only when no connection point is held.
        /// </summary>
        public void add_OnInit(_DSwallowEvents_OnInitEventHandler eventHandler)
        {
            lock(this)
            {
                // This is the lazy lookup, separate from the OnInit event itself.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored in the OnInit slot.
                eventSinkHelper.m_OnInitDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnInit handler. It has no effect on the connection point unless it
        /// removes the last helper.
        /// </summary>
        public void remove_OnInit(_DSwallowEvents_OnInitEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The first equal OnInit entry is matched.
                    if (eventSinkHelper.m_OnInitDelegate != null && eventSinkHelper.m_OnInitDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // When the list is emptied, the connection point and the list are both
                        // cleared.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnTalk handler with a new helper and cookie.
        /// </summary>
        public void add_OnTalk(_DSwallowEvents_OnTalkEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs only when there is no connection point yet.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnTalk field is set.
                eventSinkHelper.m_OnTalkDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnTalk handler, earliest matching subscription first.
        /// </summary>
        public void remove_OnTalk(_DSwallowEvents_OnTalkEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // A helper whose OnTalk field is empty is skipped by the null test.
                    if (eventSinkHelper.m_OnTalkDelegate != null && eventSinkHelper.m_OnTalkDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // A count of 1 before removal means this call empties the list.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnRecErr handler. The OnError, OnFormatErr and OnPartErr events each use
        /// their own field and are untouched here.
        /// </summary>
        public void add_OnRecErr(_DSwallowEvents_OnRecErrEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup runs if no event currently has a subscriber.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is placed in the OnRecErr slot.
                eventSinkHelper.m_OnRecErrDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnRecErr handler; only OnRecErr fields are searched.
        /// </summary>
        public void remove_OnRecErr(_DSwallowEvents_OnRecErrEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The first equal delegate is the one removed.
                    if (eventSinkHelper.m_OnRecErrDelegate != null && eventSinkHelper.m_OnRecErrDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last removal releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnDownLoadLog handler, separate from OnDownLoad.
        /// </summary>
        public void add_OnDownLoadLog(_DSwallowEvents_OnDownLoadLogEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs lazily, under the lock.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnDownLoadLog field is set here.
                eventSinkHelper.m_OnDownLoadLogDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnDownLoadLog handler. A helper created by add_OnDownLoad is never
        /// removed by this method.
        /// </summary>
        public void remove_OnDownLoadLog(_DSwallowEvents_OnDownLoadLogEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The handler is matched by delegate equality in the OnDownLoadLog slot.
                    if (eventSinkHelper.m_OnDownLoadLogDelegate != null && eventSinkHelper.m_OnDownLoadLogDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Emptying the list releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnBackup handler through its own advised helper.
        /// </summary>
        public void add_OnBackup(_DSwallowEvents_OnBackupEventHandler eventHandler)
        {
            lock(this)
            {
                // The connection point is looked up only when none is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler goes into the OnBackup slot.
                eventSinkHelper.m_OnBackupDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnBackup handler.
        /// </summary>
        public void remove_OnBackup(_DSwallowEvents_OnBackupEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The first helper whose OnBackup field equals the handler is the one taken
                    // out.
                    if (eventSinkHelper.m_OnBackupDelegate != null && eventSinkHelper.m_OnBackupDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The connection point is released only when this was the last helper.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes a DiskFormatProg handler. Like the other add_ methods, it advises a new
        /// helper on every call.
        /// </summary>
        public void add_DiskFormatProg(_DSwallowEvents_DiskFormatProgEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs only when the provider has no connection point.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the DiskFormatProg field is filled.
                eventSinkHelper.m_DiskFormatProgDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one DiskFormatProg handler; handlers of other events are left alone.
        /// </summary>
        public void remove_DiskFormatProg(_DSwallowEvents_DiskFormatProgEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The comparison uses only the DiskFormatProg field.
                    if (eventSinkHelper.m_DiskFormatProgDelegate != null && eventSinkHelper.m_DiskFormatProgDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last removal also clears the connection point and the list.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnLocalStoreProg handler through its own helper and cookie.
        /// </summary>
        public void add_OnLocalStoreProg(_DSwallowEvents_OnLocalStoreProgEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup runs lazily when no connection point is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is kept in the OnLocalStoreProg slot.
                eventSinkHelper.m_OnLocalStoreProgDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnLocalStoreProg handler, earliest subscription first.
        /// </summary>
        public void remove_OnLocalStoreProg(_DSwallowEvents_OnLocalStoreProgEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only OnLocalStoreProg fields are compared.
                    if (eventSinkHelper.m_OnLocalStoreProgDelegate != null && eventSinkHelper.m_OnLocalStoreProgDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // A count of 1 before removal leads to a full release.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnFormatErr handler, separate from the other error events.
        /// </summary>
        public void add_OnFormatErr(_DSwallowEvents_OnFormatErrEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs only when nothing is connected.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnFormatErr field is set.
                eventSinkHelper.m_OnFormatErrDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnFormatErr handler.
        /// </summary>
        public void remove_OnFormatErr(_DSwallowEvents_OnFormatErrEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The first equal OnFormatErr entry is matched.
                    if (eventSinkHelper.m_OnFormatErrDelegate != null && eventSinkHelper.m_OnFormatErrDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Removing the last helper releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnPartErr handler through a new advised helper.
        /// </summary>
        public void add_OnPartErr(_DSwallowEvents_OnPartErrEventHandler eventHandler)
        {
            lock(this)
            {
                // The connection point is looked up if none is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored in the OnPartErr slot.
                eventSinkHelper.m_OnPartErrDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnPartErr handler.
        /// </summary>
        public void remove_OnPartErr(_DSwallowEvents_OnPartErrEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only OnPartErr fields are searched.
                    if (eventSinkHelper.m_OnPartErrDelegate != null && eventSinkHelper.m_OnPartErrDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last removal releases the connection point and the list.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnObsDBClicked handler. This is separate from OnObsClicked and
        /// OnObsRBClicked.
        /// </summary>
        public void add_OnObsDBClicked(_DSwallowEvents_OnObsDBClickedEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs lazily.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnObsDBClicked field is set.
                eventSinkHelper.m_OnObsDBClickedDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnObsDBClicked handler and leaves single-click subscriptions in place.
        /// </summary>
        public void remove_OnObsDBClicked(_DSwallowEvents_OnObsDBClickedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The comparison is on the OnObsDBClicked field only.
                    if (eventSinkHelper.m_OnObsDBClickedDelegate != null && eventSinkHelper.m_OnObsDBClickedDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Emptying the list triggers the release.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnObsRBClicked handler through its own helper and cookie.
        /// </summary>
        public void add_OnObsRBClicked(_DSwallowEvents_OnObsRBClickedEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup runs when no connection point exists.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler goes into the OnObsRBClicked slot.
                eventSinkHelper.m_OnObsRBClickedDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnObsRBClicked handler.
        /// </summary>
        public void remove_OnObsRBClicked(_DSwallowEvents_OnObsRBClickedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The first equal OnObsRBClicked entry is matched.
                    if (eventSinkHelper.m_OnObsRBClickedDelegate != null && eventSinkHelper.m_OnObsRBClickedDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last helper's removal releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes a QueryResultlog handler, distinct from QueryResult.
        /// </summary>
        public void add_QueryResultlog(_DSwallowEvents_QueryResultlogEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs only when nothing is connected.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the QueryResultlog field is set.
                eventSinkHelper.m_QueryResultlogDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one QueryResultlog handler. QueryResult subscriptions are never touched
        /// here.
        /// </summary>
        public void remove_QueryResultlog(_DSwallowEvents_QueryResultlogEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // The handler is matched in the QueryResultlog slot only.
                    if (eventSinkHelper.m_QueryResultlogDelegate != null && eventSinkHelper.m_QueryResultlogDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // With count 1, the list is now empty and the connection point is
                        // released.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnPlayBackDecrypt handler, separate from OnPlayBack.
        /// </summary>
        public void add_OnPlayBackDecrypt(_DSwallowEvents_OnPlayBackDecryptEventHandler eventHandler)
        {
            lock(this)
            {
                // The lookup runs lazily under the lock.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only the OnPlayBackDecrypt field is set.
                eventSinkHelper.m_OnPlayBackDecryptDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnPlayBackDecrypt handler.
        /// </summary>
        public void remove_OnPlayBackDecrypt(_DSwallowEvents_OnPlayBackDecryptEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only OnPlayBackDecrypt fields are compared.
                    if (eventSinkHelper.m_OnPlayBackDecryptDelegate != null && eventSinkHelper.m_OnPlayBackDecryptDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The last removal releases the connection point.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        
        /// <summary>
        /// Subscribes an OnConnectDecrypt handler through a new helper and cookie.
        /// </summary>
        public void add_OnConnectDecrypt(_DSwallowEvents_OnConnectDecryptEventHandler eventHandler)
        {
            lock(this)
            {
                // Init runs if no connection point is held.
                if (m_ConnectionPoint == null)
                    Init();
                _DSwallowEvents_SinkHelper eventSinkHelper = new _DSwallowEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is stored in the OnConnectDecrypt slot.
                eventSinkHelper.m_OnConnectDecryptDelegate = eventHandler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnConnectDecrypt handler, earliest matching subscription first.
        /// </summary>
        public void remove_OnConnectDecrypt(_DSwallowEvents_OnConnectDecryptEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
    
                for (int index = 0; index < count; index++)
                {
                    _DSwallowEvents_SinkHelper eventSinkHelper = (_DSwallowEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only the OnConnectDecrypt field takes part in the match.
                    if (eventSinkHelper.m_OnConnectDecryptDelegate != null && eventSinkHelper.m_OnConnectDecryptDelegate.Equals(eventHandler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // Emptying the list releases the connection point and clears both fields.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
    
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the event source object. Nothing is looked up yet; the connection point is found
        /// on the first add.
        /// </summary>
        public _DSwallowEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so a provider cannot be built around a component without
            // connection points.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs this instance's finalization logic at once, then stops the garbage collector from
        /// running it again later.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, so it is reached by reflection. MethodInfo.Invoke
            // dispatches virtually, so any Finalize override on this instance is what runs.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the explicit call keeps the same cleanup from running
            // a second time on the finalizer thread.
            GC.SuppressFinalize(this);
        }
    }
}
