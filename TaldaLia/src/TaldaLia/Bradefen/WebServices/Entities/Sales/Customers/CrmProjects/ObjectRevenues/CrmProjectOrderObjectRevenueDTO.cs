/*
 * Order revenue of a CRM project. It adds the order date and the flat-rate positions to the
 * inherited fields, and the list arrives null when it is not sent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.ObjectRevenues
{
	[DataContract]
	public class CrmProjectOrderObjectRevenueDTO : CrmProjectObjectRevenueDTO
	{
		#region Properties

		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public List<CrmProjectFlatRateObjectRevenueDTO> FlatRatePositions { get; set; }

		#endregion
	}
}
