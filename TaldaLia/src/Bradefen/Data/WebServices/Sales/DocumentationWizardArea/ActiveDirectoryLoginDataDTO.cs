/*
 * Carries a domain, a user name and a password as plain strings. Unlike most DTOs here, it does
 * not derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
	[DataContract]
	public class ActiveDirectoryLoginDataDTO
	{
		[DataMember]
		public string Domain { get; set; }
		[DataMember]
		public string UserName { get; set; }
		[DataMember]
		public string Password { get; set; }

	}

}
