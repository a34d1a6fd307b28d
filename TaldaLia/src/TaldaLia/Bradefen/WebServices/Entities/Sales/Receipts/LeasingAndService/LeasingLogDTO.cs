/*
 * Records one change to a leasing entry as before and after text, who changed it and when, with
 * ChangedDate nullable so an entry may carry no time.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.LeasingAndService
{
	[DataContract]
	public class LeasingLogDTO
	{
		[DataMember]
		public string Before { get; set; }

		[DataMember]
		public string After { get; set; }

		[DataMember]
		public string ChangedFrom { get; set; }

		[DataMember]
		public DateTime? ChangedDate { get; set; }

	}
}
