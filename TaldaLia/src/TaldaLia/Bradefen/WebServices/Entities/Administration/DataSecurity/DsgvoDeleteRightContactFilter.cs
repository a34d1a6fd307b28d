/*
 * Search criteria for finding a contact under a data-protection deletion request; every member is
 * a string or a nullable number, so any of them may be left unset.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.DataSecurity
{
	[DataContract]
	public class DsgvoDeleteRightContactFilter
	{
		#region Fields

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public int? CompanyNumber { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string Email { get; set; }
		#endregion
	}
}
