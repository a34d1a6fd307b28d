/*
 * A data contract that selects account addresses by address ids, old address ids or account ids.
 * IsDefault is nullable, while the two plain bool switches are false unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract]
	public class GetAccountAddressesFilter
	{
		[DataMember]
		public List<int> AddressI3Ds { get; set; }
		[DataMember]
		public List<int> OldAddressI3Ds { get; set; }
		[DataMember]
		public List<int> AccountI3Ds { get; set; }
		[DataMember]
		public bool IncludeClosedAddresses { get; set; }
		[DataMember]
		public bool? IsDefault { get; set; }
		[DataMember]
		public bool IncludeContacts { get; set; }
	}
}
