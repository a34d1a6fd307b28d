/*
 * Interleave positions 0 to 2; Noninterleaved at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum InterleavePosition
	{
		Noninterleaved = 0,
		FirstPosition = 1,
		SecondPosition = 2
	}
}
