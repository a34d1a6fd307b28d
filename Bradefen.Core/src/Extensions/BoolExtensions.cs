/*
 * Converts a bool to 1 or 0, or to the German words "Ja" and "Nein".
 */
namespace Bradefen.Core.Extensions
{
	public static class BoolExtensions
	{
		public static int ToOneZeroInteger(this bool value)
		{
			return value ? 1 : 0;
		}
		public static string ToYesNoString(this bool value)
		{
			return value ? "Ja" : "Nein";
		}
	}
}
