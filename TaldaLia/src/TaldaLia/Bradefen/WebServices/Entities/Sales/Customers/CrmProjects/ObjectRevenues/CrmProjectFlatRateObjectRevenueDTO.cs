/*
 * One flat-rate order item in a CRM project order revenue: the total amount, the amount used and a
 * text. Nothing here keeps the used amount within the total.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.ObjectRevenues
{
	[DataContract]
	public class CrmProjectFlatRateObjectRevenueDTO
	{
		#region Properties

		[DataMember]
		public int FlatRateOrderItemI3D { get; set; }

		[DataMember]
		public decimal FlatRateAmount { get; set; }

		[DataMember]
		public decimal UsedFlatRateAmount { get; set; }

		[DataMember]
		public string Text { get; set; }

		#endregion
	}
}
