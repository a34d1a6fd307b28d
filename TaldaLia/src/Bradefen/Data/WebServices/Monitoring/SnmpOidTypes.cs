/*
 * OID input types 0 to 3; None at 0 is the default.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpOidTypes
	{
		None = 0,
		UserInput = 1,
		MultipleSelection = 2,
		ReadOnly = 3
	}
}
