/*
 * Request contract with three independent flags that choose which groups the account migration
 * covers.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Accounts
{
	[DataContract]
	public class ExecuteAccountMigrationRequest
	{
		[DataMember]
		public bool MigrateCustomer { get; set; }

		[DataMember]
		public bool MigrateSuppliers { get; set; }

		[DataMember]
		public bool MigrateContacts { get; set; }				
	}
}
