/*
 * Serializable record that links one customer to one app group list by their integer keys, on top
 * of BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration
{
	[DataContract]
	public class AppGroupCustomerAssignmentDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public int AppGroupListI3D { get; set; }

		[DataMember]
		public int CustomerI3D { get; set; }
		#endregion
	}
}
