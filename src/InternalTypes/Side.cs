/*
 * Internal enum with a single member, Left, explicitly set to zero.
 */
namespace InternalTypes
{
	internal enum Side
	{
		Left = 0
	}
}
