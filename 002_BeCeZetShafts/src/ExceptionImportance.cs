/*
 * Three importance levels, numbered from zero for Hight to two for Low.
 */
namespace Bralerio.BeCeZet.App
{
	public enum ExceptionImportance
	{
		Hight = 0,
		Normal = 1,
		Low = 2,
	}
}
