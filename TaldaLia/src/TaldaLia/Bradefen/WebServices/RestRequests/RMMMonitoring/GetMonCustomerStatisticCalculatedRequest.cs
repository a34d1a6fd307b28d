/*
 * Request body for calculated customer statistics: an optional time window, the statistic types,
 * one calculation type and the customer identifiers, all marked for data contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.RMMMonitoring;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	[DataContract]
	public class GetMonCustomerStatisticCalculatedRequest
	{
		/// <summary>
		/// From and Until are both nullable, so either end of the window may be sent without a
		/// value.
		/// </summary>
		[DataMember]
		public DateTime? From { get; set; }

		[DataMember]
		public DateTime? Until { get; set; }

		[DataMember]
		public List<MonCustomerStatisticType> StatisticTypes { get; set; }

		[DataMember]
		public MonCustomerStatisticCalculationType CalculationType { get; set; }

		[DataMember]
		public List<int> CustomerI3Ds { get; set; }
	}
}
