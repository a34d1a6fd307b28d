/*
 * Five expiration kinds, 0 to 4; Default is 0, which is what an unset field holds.
 */
namespace Bradefen.Interfaces.Administration.Logins
{
	public enum ExpirationKind
	{
		Default = 0,
		MonitoringConnector = 1,
		FromSettings = 2,
		OneDay = 3,
		FromUserProfile = 4
	}
}
