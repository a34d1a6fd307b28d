/*
 * Carries a list of dashboard containers to update in a single request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.MyBradefen.Dashboard;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateDashboardContainersRequest
	{
		[DataMember]
		public IList<DashboardContainerDTO> Containers { get; set; }
	}
}
