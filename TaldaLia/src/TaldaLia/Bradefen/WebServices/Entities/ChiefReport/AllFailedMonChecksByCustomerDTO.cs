/*
 * Names a device by id and short name; ChiefReportDTO lists these as DevicesWithFailedChecks.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AllFailedMonChecksByCustomerDTO
	{
		[DataMember]
		public int DeviceI3D { get; set; }

		[DataMember]
		public string ShortName { get; set; }
	}
}
