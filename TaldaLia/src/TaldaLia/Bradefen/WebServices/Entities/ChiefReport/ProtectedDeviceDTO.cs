/*
 * Carries a single Int32 value named ProtectedDeviceI3Ds as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class ProtectedDeviceDTO
	{
		[DataMember]
		public Int32 ProtectedDeviceI3Ds { get; set; }
	}
}
