/*
 * Zone types 0 to 5, with None at 0 as the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum DNSZoneTypes
	{
		None = 0,
		Cache = 1,
		Primary = 2,
		Secondary = 3,
		Stub = 4,
		Forwarder = 5
	}
}
