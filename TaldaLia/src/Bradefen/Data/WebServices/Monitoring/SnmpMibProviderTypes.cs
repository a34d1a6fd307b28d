/*
 * MIB providers 0 to 6; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpMibProviderTypes
	{
		None = 0, HP = 1, QNAP = 2, HWG = 3, Fortigate = 4, Dell = 5, Fujitsu = 6
	}
}
