/*
 * Declares the member-less _IADEventsCallback_Event contract and the sink helper that
 * _IADEventsCallback_EventProvider advises on the COM connection point. The helper implements
 * _IADEventsCallback, and each callback forwards to its delegate for that event when one is set
 * and otherwise returns. The provider fills one delegate per helper and keeps m_dwCookie to
 * unadvise it later.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Declares no members, so handlers are attached through the provider's own type.
    /// </summary>
    [Guid("2E2F1C3B-5F7E-4C52-9E3A-6C0B7A1D4E21"), ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IADEventsCallback_Event
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IADEventsCallback_SinkHelper : ValreVo._IADEventsCallback
    {
        // Fields
        public ValreVo._IADEventsCallback_OnInitializeEventHandler m_OnInitializeDelegate;
        public ValreVo._IADEventsCallback_OnSessionChangeEventHandler m_OnSessionChangeDelegate;
        public ValreVo._IADEventsCallback_OnSessionCloseEventHandler m_OnSessionCloseDelegate;
        public ValreVo._IADEventsCallback_OnSessionOpenEventHandler m_OnSessionOpenDelegate;
        public ValreVo._IADEventsCallback_OnTerminateEventHandler m_OnTerminateDelegate;
        /// <summary>
        /// Filled by Advise in the provider and passed back to Unadvise when the helper is removed.
        /// </summary>
        public int m_dwCookie;

        // Methods
        public void OnInitialize()
        {
            // A null field means this helper serves another event, so the callback does nothing.
            if (this.m_OnInitializeDelegate != null)
            {
                this.m_OnInitializeDelegate();
            }
        }

        public void OnSessionChange(ValreVo.IADSession session, ref Array objects, ref Array changes)
        {
            if (this.m_OnSessionChangeDelegate != null)
            {
                this.m_OnSessionChangeDelegate(session, ref objects, ref changes);
            }
        }

        public void OnSessionClose(ValreVo.IADSession session)
        {
            if (this.m_OnSessionCloseDelegate != null)
            {
                this.m_OnSessionCloseDelegate(session);
            }
        }

        public void OnSessionOpen(ValreVo.IADSession session)
        {
            if (this.m_OnSessionOpenDelegate != null)
            {
                this.m_OnSessionOpenDelegate(session);
            }
        }

        public void OnTerminate()
        {
            if (this.m_OnTerminateDelegate != null)
            {
                this.m_OnTerminateDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Each starts with null delegates and a
        /// zero cookie.
        /// </summary>
        internal _IADEventsCallback_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnInitializeDelegate = null;
            this.m_OnTerminateDelegate = null;
            this.m_OnSessionOpenDelegate = null;
            this.m_OnSessionCloseDelegate = null;
            this.m_OnSessionChangeDelegate = null;
        }
    }
}
