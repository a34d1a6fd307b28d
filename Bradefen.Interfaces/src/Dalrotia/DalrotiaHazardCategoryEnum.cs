/*
 * A Flags enum of twelve single bits, 0x0001 to 0x0800; all of them set is 0x0FFF, and no member
 * names zero.
 */
using System;

namespace Bradefen.Interfaces.Dalrotia
{
	[Flags]
	public enum DalrotiaHazardCategoryEnum
	{
		Dial = 0x0001,
		Adspy = 0x0002,
		Adware = 0x0004,
		Appl = 0x0008,
		Bdc = 0x0010,
		Game = 0x0020,
		Hiddentext = 0x0040,
		Joke = 0x0080,
		Pfs = 0x0100,
		Phish = 0x0200,
		Pua = 0x0400,
		Spr = 0x0800
	}
}
