/*
 * One bit per day, from Sunday 0x01 to Saturday 0x40; Monday|Friday is 0x22, and all days together
 * are 0x7F.
 */
using System;

namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// DalrotiaDaysOfTheWeekFlagEnum
	/// </summary>
	[Flags]
	public enum DalrotiaDaysOfTheWeekFlagEnum
	{
		Sunday = 0x0001,
		Monday = 0x0002,
		Tuesday = 0x0004,
		Wednesday = 0x0008,
		Thursday = 0x0010,
		Friday = 0x0020,
		Saturday = 0x0040
	}
}
