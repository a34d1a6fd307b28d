/*
 * Records a click counter value for one device at a date, with a reason text, an optional contract
 * ID and the IsStartWert flag.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateDeviceClickCounterValueRequest
	{
		[DataMember]
		public int DeviceClickCounterI3D { get; set; }

		[DataMember]
		public int Value { get; set; }

		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public string Reason { get; set; }

		[DataMember]
		public int? ContractI3D { get; set; }

		[DataMember]
		public bool IsStartWert { get; set; }
	}
}
