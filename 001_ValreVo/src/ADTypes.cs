/*
 * Empty structs and enums with no fields or named members; each holds only its default value.
 */
namespace ValreVo
{
	public struct ADPoint
	{
	}

	public struct ADMatrix
	{
	}

	public enum ADPropType
	{
	}

	public enum ADCustomPropValType
	{
	}

	public enum ADInsertResult
	{
	}
}
