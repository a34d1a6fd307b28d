/*
 * InteractivWithProgressBar (0x0101) contains Interactiv's bit 0x0001, so HasFlag(Interactiv) is
 * true for both members.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaIsDialogEnum
	{
		None = 0x0000,
		Interactiv = 0x0001,
		InteractivWithProgressBar = 0x0101
	}
}
