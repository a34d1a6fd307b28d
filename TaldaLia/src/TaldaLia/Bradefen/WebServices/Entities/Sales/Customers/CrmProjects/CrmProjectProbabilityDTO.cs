/*
 * One CRM project probability level: a number, a name and a double percentage whose scale this
 * type does not fix.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectProbabilityDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public double Percent { get; set; }

		#endregion
	}
}
