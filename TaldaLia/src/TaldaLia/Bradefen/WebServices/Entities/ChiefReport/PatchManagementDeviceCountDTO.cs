/*
 * Carries one unique device count, matching PatchManagementInfosDTO.UniqueDevicesCount by name.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class PatchManagementDeviceCountDTO
	{
		[DataMember]
		public int UniqueDevicesCount { get; set; }
	}
}
