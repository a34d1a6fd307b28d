/*
 * Three plain choices despite the hex values; with no Flags attribute, NoWarning (0) is the
 * default.
 */
namespace Bradefen.Interfaces.Dalrotia
{
	public enum DalrotiaAcousticWarningModeEnum
	{
		NoWarning = 0x0000,
		PlayViaPcLoudspeakers = 0x0001,
		UseTheFollowingWaveFile = 0x0002
	}
}
