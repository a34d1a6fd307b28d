/*
 * Carries one device count as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class DevicesWithWebProtectionCountDTO
	{
		[DataMember]
		public int NumberOfDevices { get; set; }
	}
}
