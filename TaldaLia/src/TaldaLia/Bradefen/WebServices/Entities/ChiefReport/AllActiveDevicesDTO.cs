/*
 * One active-device row with an identifier, a device class and a short name, serialized as a data
 * contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AllActiveDevicesDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public string DeviceClass { get; set; }

		[DataMember]
		public string ShortName { get; set; }
	}
}
