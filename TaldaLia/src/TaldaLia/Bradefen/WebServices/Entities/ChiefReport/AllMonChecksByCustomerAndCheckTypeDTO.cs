/*
 * Pairs a device id with an integer check result, exchanged as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AllMonChecksByCustomerAndCheckTypeDTO
	{
		[DataMember]
		public int DeviceI3D { get; set; }

		[DataMember]
		public int CheckResult { get; set; }
	}
}
