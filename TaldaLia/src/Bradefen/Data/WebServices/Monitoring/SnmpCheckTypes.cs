/*
 * SNMP check kinds where NONE is -1, so the default value 0 is SimpleOidGet.
 */
using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpCheckTypes
	{
		[Description("Simple Oid Get")]
		SimpleOidGet = 0,

		[Description("Calculated Value")]
		CalculatedValue = 1,

		[Description("OidGetNext")]
		OidGetNext = 2,

		Equal = 3,

		DataUpdateFromParent = 4,

		NONE = -1
	}
}
