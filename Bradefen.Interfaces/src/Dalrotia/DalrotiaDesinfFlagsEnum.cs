/*
 * Plain codes 1 to 5 without Flags; OR-ing two of them yields another member, e.g. 1|2 = 3.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaDesinfFlagsEnum
	{
		Delete = 0x0001,
		MoveToQuarantine = 0x0002,
		IgnoreEmailDeleteAttachment = 0x0003,
		IgnoreEmailMoveToQuarantineAttachment = 0x0004,
		IgnoreEmailIgnoreAttachment = 0x0005
	}
}
