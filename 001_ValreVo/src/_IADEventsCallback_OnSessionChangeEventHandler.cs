/*
 * Declares a callback taking a session, plus arrays of modified items and change types passed by
 * reference.
 */
namespace ValreVo
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IADEventsCallback_OnSessionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] IADSession pSession, [In] ref Array pModifiedItems, [In] ref Array changeType);
}
