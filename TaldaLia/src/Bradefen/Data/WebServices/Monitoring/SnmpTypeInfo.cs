/*
 * Two kinds: SnmpBackupCheck at 0 as default, SnmpCheck at 1.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpTypeInfo
	{
		SnmpBackupCheck = 0, SnmpCheck = 1
	}
}
