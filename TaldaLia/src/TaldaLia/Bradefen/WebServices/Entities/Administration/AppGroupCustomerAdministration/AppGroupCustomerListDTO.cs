/*
 * Data contract that adds only a list name to BaseDTO for app group customer lists.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration
{
	[DataContract]
	public class AppGroupCustomerListDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public string Name { get; set; }
		#endregion
	}
}
