/*
 * Carries a list of information entries plus a boolean flag named UpdateRequestType for a single
 * save call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	[DataContract]
	public class SaveSupRemoInformationRequest
	{
		[DataMember]
		public List<SupRemoInformationDTO> SupRemoInformation { get; set; }

		[DataMember]
		public bool UpdateRequestType { get; set; }
	}
}
