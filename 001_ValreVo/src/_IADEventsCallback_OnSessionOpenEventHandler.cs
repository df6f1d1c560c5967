/*
 * Declares a callback given a single session, marshalled as a COM interface.
 */
namespace ValreVo
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IADEventsCallback_OnSessionOpenEventHandler([In, MarshalAs(UnmanagedType.Interface)] IADSession pSession);
}
