/*
 * Connects managed handlers to the five _IADEventsCallback events of a COM object through its
 * connection point, with the same lifecycle as IADEventsCallback_EventProvider but using
 * _IADEventsCallback_SinkHelper and the underscore-prefixed handler types. Init, run by an add_
 * call while no connection point is held, looks up the connection point for its own interface id
 * and creates the helper list. Each add_ advises one new helper carrying only its handler. Each
 * remove_ unadvises and drops the first helper whose delegate for that event equals the handler.
 * Removing the last helper releases the connection point and nulls both fields, and all of this
 * runs under a lock on the provider.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IADEventsCallback_EventProvider : ValreVo._IADEventsCallback_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Every advised helper, whatever its event. It is null before the first add_ and after the
        /// last remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Tested by each add_ to decide whether Init is needed, and reset to null when the last
        /// helper is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        // Methods
        private void Init()
        {
            // These bytes differ from those in IADEventsCallback_EventProvider, so the two
            // providers look up different connection points.
            Guid guid = new Guid(new byte[] {
            0xec, 0x9f, 0x76, 0xef, 0xe1, 0x39, 0xe2, 0x4b, 0xab, 220, 0x15, 0x0f, 0xf4, 0x27, 0x3a, 0x8d });
            // A lookup that throws leaves the helper list unset and aborts the add_ that triggered
            // it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();

        }

        /// <summary>
        /// A fresh helper and Advise per call, so one delegate added twice is registered twice and
        /// runs twice.
        /// </summary>
        public void add_OnInitialize(_IADEventsCallback_OnInitializeEventHandler EventHandler)
        {
            // The same lock guards Init, the advise and the list update, so two threads adding at
            // once cannot both run Init.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IADEventsCallback_SinkHelper helper = new _IADEventsCallback_SinkHelper();
                // The helper is advised before its delegate is stored. An event arriving in
                // between finds a null field and is skipped.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnInitializeDelegate = EventHandler;

                // Recording the helper is what lets remove_ locate it and its cookie later.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches only the first matching registration. If the list is null, or no helper's
        /// OnInitialize delegate equals the handler, the call returns without effect.
        /// </summary>
        public void remove_OnInitialize(_IADEventsCallback_OnInitializeEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    // count is read once, before any removal, and the loop ends at the first
                    // match.
                    for (int index = 0; index < count; index++)
                    {
                        _IADEventsCallback_SinkHelper helper = (_IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        if (null != helper.m_OnInitializeDelegate)
                        {
                            // Equality of delegates depends on target and method, not on the
                            // delegate instance.
                            if (helper.m_OnInitializeDelegate.Equals(EventHandler))
                            {
                                // The helper is dropped from the list before Unadvise. If Unadvise
                                // throws, the helper is already gone from the list.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // Example: handlers A and B added for OnInitialize give a list of
                                // 2. Removing A sees count 2 and keeps the connection point, and
                                // removing B then sees count 1 and releases it.
                                if (1 == count)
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
            }
        }

        /// <summary>
        /// Same steps as add_OnInitialize, with the handler stored as the helper's OnTerminate
        /// delegate.
        /// </summary>
        public void add_OnTerminate(_IADEventsCallback_OnTerminateEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IADEventsCallback_SinkHelper helper = new _IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnTerminateDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the OnTerminate delegate, with the same single-removal and release rules as
        /// remove_OnInitialize.
        /// </summary>
        public void remove_OnTerminate(_IADEventsCallback_OnTerminateEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != this.m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _IADEventsCallback_SinkHelper helper = (_IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        if (null != helper.m_OnTerminateDelegate)
                        {
                            if (helper.m_OnTerminateDelegate.Equals(EventHandler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (1 == count)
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
            }
        }

        /// <summary>
        /// Same steps as add_OnInitialize. The handler later receives the session and both ref
        /// arrays from the helper.
        /// </summary>
        public void add_OnSessionChange(_IADEventsCallback_OnSessionChangeEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IADEventsCallback_SinkHelper helper = new _IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionChangeDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the OnSessionChange delegate, otherwise as remove_OnInitialize.
        /// </summary>
        public void remove_OnSessionChange(_IADEventsCallback_OnSessionChangeEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _IADEventsCallback_SinkHelper helper = (_IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        if (null != helper.m_OnSessionChangeDelegate)
                        {
                            if (helper.m_OnSessionChangeDelegate.Equals(EventHandler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (1 == count)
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
            }
        }

        /// <summary>
        /// Same steps as add_OnInitialize for OnSessionClose.
        /// </summary>
        public void add_OnSessionClose(_IADEventsCallback_OnSessionCloseEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IADEventsCallback_SinkHelper helper = new _IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionCloseDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the OnSessionClose delegate, otherwise as remove_OnInitialize.
        /// </summary>
        public void remove_OnSessionClose(_IADEventsCallback_OnSessionCloseEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _IADEventsCallback_SinkHelper helper = (_IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        if (null != helper.m_OnSessionCloseDelegate)
                        {
                            if (helper.m_OnSessionCloseDelegate.Equals(EventHandler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (1 == count)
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
            }
        }

        /// <summary>
        /// Same steps as add_OnInitialize for OnSessionOpen.
        /// </summary>
        public void add_OnSessionOpen(_IADEventsCallback_OnSessionOpenEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IADEventsCallback_SinkHelper helper = new _IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionOpenDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the OnSessionOpen delegate, otherwise as remove_OnInitialize.
        /// </summary>
        public void remove_OnSessionOpen(_IADEventsCallback_OnSessionOpenEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        _IADEventsCallback_SinkHelper helper = (_IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        if (null != helper.m_OnSessionOpenDelegate)
                        {
                            if (helper.m_OnSessionOpenDelegate.Equals(EventHandler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (1 == count)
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
            }
        }

        // Constructors
        public _IADEventsCallback_EventProvider(object container)
        {
            // The cast queries the object for the container interface and throws
            // InvalidCastException if it is missing. No connection point is looked up until the
            // first add_.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        // Public methods
        public void Dispose()
        {
            // Invoking object's Finalize through reflection runs this instance's own finalizer, if
            // its type has one, and SuppressFinalize then stops the collector from repeating it.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
