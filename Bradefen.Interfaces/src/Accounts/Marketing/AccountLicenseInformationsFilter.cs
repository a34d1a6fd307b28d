/*
 * A data contract with a single member: a list of customer numbers held as ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Marketing
{
	[DataContract]
	public class AccountLicenseInformationsFilter
	{
		[DataMember]
		public IList<int> CustomerNumbers { get; set; }
	}
}
