/*
 * SNMP return data types numbered 0 to 13 without gaps, each carrying a Description whose text
 * equals its member name.
 */
using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring
{
	public enum SnmpReturnDataTypes
	{
		/// <summary>
		/// None at 0 is the default value and, like every other member, carries a Description.
		/// </summary>
		[Description("None")]
		None = 0,

		[Description("Integer")]
		Integer = 1,

		[Description("Integer32")]
		Integer32 = 2,

		[Description("UInteger32")]
		UInteger32 = 3,

		[Description("OctetString")]
		OctetString = 4,

		[Description("ObjectIdentifier")]
		ObjectIdentifier = 5,

		[Description("BitString")]
		BitString = 6,

		[Description("IpAddress")]
		IpAddress = 7,

		[Description("Counter32")]
		Counter32 = 8,

		[Description("Counter64")]
		Counter64 = 9,

		[Description("Gauge32")]
		Gauge32 = 10,

		[Description("TimeTicks")]
		TimeTicks = 11,

		[Description("Opaque")]
		Opaque = 12,

		[Description("NsapAddress")]
		NsapAddress = 13
	}
}
