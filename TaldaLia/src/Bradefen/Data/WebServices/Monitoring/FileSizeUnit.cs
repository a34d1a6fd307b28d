/*
 * Size units 0 to 3, from Bytes up to GBytes.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum FileSizeUnit
	{
		Bytes = 0, KBytes = 1, MBytes = 2, GBytes = 3
	}
}
