/*
 * Carries the list of order infos for which commissioning is to be executed in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Warehousing
{
	[DataContract]
	public class ExecuteCommissionForOrdersRequest
	{
		[DataMember]
		public List<CommissionOrderInfoDTO> Orders { get; set; }
	}
}
