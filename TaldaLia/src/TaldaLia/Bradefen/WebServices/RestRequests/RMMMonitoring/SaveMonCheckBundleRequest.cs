/*
 * Bundles one check bundle with its conditional assignments, check assignments and device
 * assignments, so a single save request carries the bundle together with all three assignment
 * lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Bundle;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	[DataContract]
	public class SaveMonCheckBundleRequest
	{
		[DataMember]
		public MonCheckBundleDTO CheckBundle { get; set; }

		[DataMember]
		public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; }

		[DataMember]
		public List<MonCheckBundleToCheckAssignmentDTO> CheckAssignments { get; set; }

		[DataMember]
		public List<MonCheckBundleToDeviceAssignmentDTO> DeviceAssignments { get; set; }
	}
}
