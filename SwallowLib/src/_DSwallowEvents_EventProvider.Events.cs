/*
 * Wires each _DSwallowEvents_Event event to the provider's add_ and remove_ methods and tears the
 * provider down when it is finalized. As the provider tests show against SwallowConnectionPoint,
 * each add advises a fresh sink helper on the control's connection point, each remove unadvises
 * only the helper carrying that delegate, and Dispose unadvises every helper still advised.
 * m_aEventSinkHelpers and m_ConnectionPoint are the state shared by add, remove and the finalizer,
 * and the cookie each helper keeps is what Unadvise needs to detach it.
 */
namespace SwallowLib
{
    using System;

    /// <summary>
    ///    The _DSwallowEvents_Event events, each joined to its add_ and remove_ method, and the
    ///    finalizer that Dispose runs.
    /// </summary>
    internal sealed partial class _DSwallowEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper still listed and releases the connection point, under the
        /// same lock as add and remove. A finalizer must not throw, so errors from COM are dropped.
        /// </summary>
        ~_DSwallowEvents_EventProvider()
        {
            // Holding the lock keeps an add or remove on another thread from changing
            // m_aEventSinkHelpers or m_ConnectionPoint while the loop below walks and releases
            // them.
            lock(this)
            {
                try
                {
                    // With no connection point held there is nothing advised to detach or release,
                    // so the finalizer stops here.
                    if (m_ConnectionPoint == null)
                        return;
                    // Each helper's m_dwCookie is the value Advise returned for it. Against
                    // SwallowConnectionPoint, whose cookies count up from 1, adding First, Second
                    // and Query gives cookies 1, 2 and 3, and this loop unadvises all three,
                    // leaving Sinks empty as the Dispose test checks.
                    foreach (_DSwallowEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    // Released only after every Unadvise, since those calls go through this
                    // connection point; ReleaseComObject drops the runtime wrapper's reference
                    // instead of waiting for the collector.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Explicit implementation, so these events are reached only through a
        /// _DSwallowEvents_Event reference, as the tests use; each accessor forwards to its method.
        /// </summary>
        event _DSwallowEvents_LogonMsgEventHandler _DSwallowEvents_Event.LogonMsg
        {
            add { add_LogonMsg(value); }
            // Per the provider tests, removing a handler before any add, or one never added,
            // leaves every sink advised; only the sink holding that delegate is unadvised, so
            // LogonMsg's other handler keeps receiving.
            remove { remove_LogonMsg(value); }
        }

        event _DSwallowEvents_OnErrorEventHandler _DSwallowEvents_Event.OnError
        {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }

        event _DSwallowEvents_OnObsClickedEventHandler _DSwallowEvents_Event.OnObsClicked
        {
            add { add_OnObsClicked(value); }
            remove { remove_OnObsClicked(value); }
        }

        event _DSwallowEvents_StartPlayEventHandler _DSwallowEvents_Event.StartPlay
        {
            add { add_StartPlay(value); }
            remove { remove_StartPlay(value); }
        }

        /// <summary>
        /// A QueryResult handler gets its own sink, yet when the tests fire LogonMsg on every
        /// advised sink only the LogonMsg handler records it, so each sink answers just its own
        /// callback.
        /// </summary>
        event _DSwallowEvents_QueryResultEventHandler _DSwallowEvents_Event.QueryResult
        {
            add { add_QueryResult(value); }
            remove { remove_QueryResult(value); }
        }

        event _DSwallowEvents_OnParaChgEventHandler _DSwallowEvents_Event.OnParaChg
        {
            add { add_OnParaChg(value); }
            remove { remove_OnParaChg(value); }
        }

        event _DSwallowEvents_OnDownLoadEventHandler _DSwallowEvents_Event.OnDownLoad
        {
            add { add_OnDownLoad(value); }
            remove { remove_OnDownLoad(value); }
        }

        event _DSwallowEvents_SysInfoEventHandler _DSwallowEvents_Event.SysInfo
        {
            add { add_SysInfo(value); }
            remove { remove_SysInfo(value); }
        }

        event _DSwallowEvents_UpgradeProgEventHandler _DSwallowEvents_Event.UpgradeProg
        {
            add { add_UpgradeProg(value); }
            remove { remove_UpgradeProg(value); }
        }

        event _DSwallowEvents_UpgradeWebPageEventHandler _DSwallowEvents_Event.UpgradeWebPage
        {
            add { add_UpgradeWebPage(value); }
            remove { remove_UpgradeWebPage(value); }
        }

        event _DSwallowEvents_OnPlayBackEventHandler _DSwallowEvents_Event.OnPlayBack
        {
            add { add_OnPlayBack(value); }
            remove { remove_OnPlayBack(value); }
        }

        event _DSwallowEvents_OnInitEventHandler _DSwallowEvents_Event.OnInit
        {
            add { add_OnInit(value); }
            remove { remove_OnInit(value); }
        }

        event _DSwallowEvents_OnTalkEventHandler _DSwallowEvents_Event.OnTalk
        {
            add { add_OnTalk(value); }
            remove { remove_OnTalk(value); }
        }

        event _DSwallowEvents_OnRecErrEventHandler _DSwallowEvents_Event.OnRecErr
        {
            add { add_OnRecErr(value); }
            remove { remove_OnRecErr(value); }
        }

        event _DSwallowEvents_OnDownLoadLogEventHandler _DSwallowEvents_Event.OnDownLoadLog
        {
            add { add_OnDownLoadLog(value); }
            remove { remove_OnDownLoadLog(value); }
        }

        event _DSwallowEvents_OnBackupEventHandler _DSwallowEvents_Event.OnBackup
        {
            add { add_OnBackup(value); }
            remove { remove_OnBackup(value); }
        }

        event _DSwallowEvents_DiskFormatProgEventHandler _DSwallowEvents_Event.DiskFormatProg
        {
            add { add_DiskFormatProg(value); }
            remove { remove_DiskFormatProg(value); }
        }

        event _DSwallowEvents_OnLocalStoreProgEventHandler _DSwallowEvents_Event.OnLocalStoreProg
        {
            add { add_OnLocalStoreProg(value); }
            remove { remove_OnLocalStoreProg(value); }
        }

        event _DSwallowEvents_OnFormatErrEventHandler _DSwallowEvents_Event.OnFormatErr
        {
            add { add_OnFormatErr(value); }
            remove { remove_OnFormatErr(value); }
        }

        event _DSwallowEvents_OnPartErrEventHandler _DSwallowEvents_Event.OnPartErr
        {
            add { add_OnPartErr(value); }
            remove { remove_OnPartErr(value); }
        }

        event _DSwallowEvents_OnObsDBClickedEventHandler _DSwallowEvents_Event.OnObsDBClicked
        {
            add { add_OnObsDBClicked(value); }
            remove { remove_OnObsDBClicked(value); }
        }

        event _DSwallowEvents_OnObsRBClickedEventHandler _DSwallowEvents_Event.OnObsRBClicked
        {
            add { add_OnObsRBClicked(value); }
            remove { remove_OnObsRBClicked(value); }
        }

        event _DSwallowEvents_QueryResultlogEventHandler _DSwallowEvents_Event.QueryResultlog
        {
            add { add_QueryResultlog(value); }
            remove { remove_QueryResultlog(value); }
        }

        event _DSwallowEvents_OnPlayBackDecryptEventHandler _DSwallowEvents_Event.OnPlayBackDecrypt
        {
            add { add_OnPlayBackDecrypt(value); }
            remove { remove_OnPlayBackDecrypt(value); }
        }

        event _DSwallowEvents_OnConnectDecryptEventHandler _DSwallowEvents_Event.OnConnectDecrypt
        {
            add { add_OnConnectDecrypt(value); }
            remove { remove_OnConnectDecrypt(value); }
        }
    }
}
