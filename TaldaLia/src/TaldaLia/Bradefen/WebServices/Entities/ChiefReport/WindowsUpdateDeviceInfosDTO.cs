/*
 * Pairs a device id with an integer install status, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class WindowsUpdateDeviceInfosDTO
	{
		[DataMember]
		public int InstallStatus { get; set; }

		[DataMember]
		public int DeviceI3D { get; set; }
	}
}
