/*
 * Abstract base for CRM project object revenues. It holds the project id, object id, object kind
 * and name that the order and ticket revenue contracts inherit.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects.ObjectRevenues
{
	[DataContract]
	public abstract class CrmProjectObjectRevenueDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int CrmProjectI3D { get; set; }

		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		[DataMember]
		public string Name { get; set; }

		#endregion
	}
}
