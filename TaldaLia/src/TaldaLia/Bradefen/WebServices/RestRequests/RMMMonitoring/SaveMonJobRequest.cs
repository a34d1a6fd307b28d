/*
 * Carries one monitoring job together with its conditional assignments, so both travel in a single
 * save request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Jobs;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	[DataContract]
	public class SaveMonJobRequest
	{
		[DataMember]
		public MonJobDTO Job { get; set; }

		[DataMember]
		public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; }
	}
}
