/*
 * Lets managed code subscribe to the five IADEventsCallback events of a COM object through a
 * standard COM connection point. The constructor only stores the object's
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point
 * and creates the helper list. Each add_ advises a fresh IADEventsCallback_SinkHelper holding just
 * that handler and records it. The matching remove_ finds the first helper whose delegate for that
 * event equals the handler, unadvises it by cookie and drops it. When the last helper goes, the
 * connection point is released and both fields return to null, so a later add_ starts again
 * through Init.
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

    internal sealed partial class IADEventsCallback_EventProvider : ValreVo.IADEventsCallback_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per attached handler, across all five events. It is null before Init and
        /// again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null doubles as the not-yet-connected flag: every add_ checks it to decide whether Init
        /// must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        // Methods
        private void Init()
        {
            // Identifies which outgoing interface the container should return a connection point
            // for. It is passed by ref to FindConnectionPoint.
            Guid guid = new Guid(new byte[] {
            8, 0x57, 0x21, 0x67, 0xcf, 0x25, 0x4a, 0x48, 180, 0x62, 140, 0xb7, 0xfd, 0x34, 0x1d, 130
         });
            // If this lookup throws, the helper list is not created and the calling add_
            // propagates the exception before advising anything.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();

        }

        /// <summary>
        /// Each call makes its own helper and Advise registration. Adding the same delegate twice
        /// therefore yields two helpers, and the handler runs twice per event.
        /// </summary>
        public void add_OnInitialize(ValreVo.IADEventsCallback_OnInitializeEventHandler EventHandler)
        {
            // Locking on the provider instance keeps concurrent add_ and remove_ calls from seeing
            // a half-built connection point or helper list.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IADEventsCallback_SinkHelper helper = new IADEventsCallback_SinkHelper();
                // Advise writes the cookie straight into the helper's public field. The helper is
                // advised before its delegate is set, so an event raised in between reaches a null
                // delegate and is ignored.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnInitializeDelegate = EventHandler;

                // remove_ can only find helpers in this list, so every advised helper must be
                // added here to be detachable later.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one registration: the loop stops at the first helper whose OnInitialize delegate
        /// equals the handler, so a handler added twice needs two removes. With no list, or with a
        /// handler never added, nothing happens.
        /// </summary>
        public void remove_OnInitialize(ValreVo.IADEventsCallback_OnInitializeEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        IADEventsCallback_SinkHelper helper = (IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

                        // Helpers created for other events have a null OnInitialize delegate and
                        // are skipped.
                        if (null != helper.m_OnInitializeDelegate)
                        {
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method on the same object still
                            // matches.
                            if (helper.m_OnInitializeDelegate.Equals(EventHandler))
                            {
                                // Changing the list inside the loop is harmless because the loop
                                // breaks right after, and count and index are not read again.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // count was taken before RemoveAt, so 1 means the list has just
                                // become empty. Example: with one OnInitialize and one OnTerminate
                                // helper, count is 2, so removing either keeps the connection
                                // point. Removing the remaining one then sees count 1, releases
                                // the connection point and nulls both fields.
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
        /// Same sequence as add_OnInitialize, but the new helper carries only the OnTerminate
        /// delegate.
        /// </summary>
        public void add_OnTerminate(ValreVo.IADEventsCallback_OnTerminateEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IADEventsCallback_SinkHelper helper = new IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnTerminateDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnInitialize, matching on the OnTerminate delegate, and releases the
        /// connection point when the list had a single helper.
        /// </summary>
        public void remove_OnTerminate(ValreVo.IADEventsCallback_OnTerminateEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        IADEventsCallback_SinkHelper helper = (IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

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
        /// Same sequence as add_OnInitialize. The helper forwards the session and both ref arrays
        /// to this handler.
        /// </summary>
        public void add_OnSessionChange(ValreVo.IADEventsCallback_OnSessionChangeEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IADEventsCallback_SinkHelper helper = new IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionChangeDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnInitialize, matching on the OnSessionChange delegate.
        /// </summary>
        public void remove_OnSessionChange(ValreVo.IADEventsCallback_OnSessionChangeEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        IADEventsCallback_SinkHelper helper = (IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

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
        /// Same sequence as add_OnInitialize, storing the handler as the helper's OnSessionClose
        /// delegate.
        /// </summary>
        public void add_OnSessionClose(ValreVo.IADEventsCallback_OnSessionCloseEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IADEventsCallback_SinkHelper helper = new IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionCloseDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnInitialize, matching on the OnSessionClose delegate.
        /// </summary>
        public void remove_OnSessionClose(ValreVo.IADEventsCallback_OnSessionCloseEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        IADEventsCallback_SinkHelper helper = (IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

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
        /// Same sequence as add_OnInitialize, storing the handler as the helper's OnSessionOpen
        /// delegate.
        /// </summary>
        public void add_OnSessionOpen(ValreVo.IADEventsCallback_OnSessionOpenEventHandler EventHandler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IADEventsCallback_SinkHelper helper = new IADEventsCallback_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);

                helper.m_OnSessionOpenDelegate = EventHandler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnInitialize, matching on the OnSessionOpen delegate.
        /// </summary>
        public void remove_OnSessionOpen(ValreVo.IADEventsCallback_OnSessionOpenEventHandler EventHandler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int index = 0; index < count; index++)
                    {
                        IADEventsCallback_SinkHelper helper = (IADEventsCallback_SinkHelper)m_aEventSinkHelpers[index];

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
        public IADEventsCallback_EventProvider(object container)
        {
            // The cast fails with an InvalidCastException when the object is not a connection
            // point container, so a wrong object is caught here rather than at the first add_. No
            // connection is made yet.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        // Public methods
        public void Dispose()
        {
            // Invoke on object's Finalize dispatches virtually, so whatever finalizer this
            // instance's type provides runs now. SuppressFinalize then keeps the collector from
            // running it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
