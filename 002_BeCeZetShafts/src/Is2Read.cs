/*
 * Five show and read combinations, numbered implicitly from zero in declared order.
 */
namespace Bralerio.BeCeZet.App
{
	enum Is2Read
	{
		ShowDontRead,
		ShowRead,
		DontShowRead,
		ShowReadThread,
		DontShowDontRead
	}
}
