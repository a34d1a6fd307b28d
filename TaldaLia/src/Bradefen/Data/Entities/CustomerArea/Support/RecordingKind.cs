/*
 * Recording actions Start, Pause, Resume and Stop numbered 0 to 3 in order.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
	public enum RecordingKind
	{
		Start = 0,
		Pause = 1,
		Resume = 2,
		Stop = 3
	}
}
