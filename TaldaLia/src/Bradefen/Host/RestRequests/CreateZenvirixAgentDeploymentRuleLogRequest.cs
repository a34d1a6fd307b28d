/*
 * Request body for logging a message against a Zenvirix agent deployment rule; the device and
 * timestamp are nullable and may be omitted.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
	[DataContract]
	public class CreateZenvirixAgentDeploymentRuleLogRequest
	{
		[DataMember]
		public int ZenvirixAgentDeploymentRuleI3D { get; set; }

		[DataMember]
		public int? DeviceI3D { get; set; }

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public DateTime? TimeStamp { get; set; }
	}
}
