/*
 * Size checks 0 to 3; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpSizeCheckType
	{
		None = 0, FullSize = 1, UserSize = 2, FreeSize = 3
	}
}
