/*
 * One CRM project state: a number, a name and a description, each carried by name through the data
 * contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectStateDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		#endregion
	}
}
