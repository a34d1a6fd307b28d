/*
 * Match modes 0 to 2; StartsWith at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum CustomerSearchType
	{
		StartsWith = 0,
		Contains = 1,
		EndsWith = 2
	}
}
