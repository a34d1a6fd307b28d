/*
 * Describes one SNMP OID check: check and device ids, the OID string, an active flag, a job name,
 * and the SNMP type given both as a raw int and as a SnmpTypeInfo value.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementSNMPOIDCheckDTO : BaseDTO
	{
		[DataMember]
		public int SNMPCheckI3D { get; set; }

		[DataMember]
		public string OID { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		/// <summary>
		/// Nothing here keeps SnmpType and SnmpTypeInfoName in step, so whoever fills the object
		/// must set both.
		/// </summary>
		[DataMember]
		public int SnmpType { get; set; }

		[DataMember]
		public SnmpTypeInfo SnmpTypeInfoName { get; set; }

		[DataMember]
		public int DeviceI3D { get; set; }

		[DataMember]
		public string JobName { get; set; }

	}
}
