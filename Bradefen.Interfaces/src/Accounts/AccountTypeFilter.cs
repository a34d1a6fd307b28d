/*
 * A data contract that narrows account types by active state, kind and an id list; every member
 * can be left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract]
	public class AccountTypeFilter
	{
		[DataMember]
		public bool? IsActive { get; set; }
		[DataMember]
		public AccountTypeKind? Kind { get; set; }

		[DataMember]
		public IList<int> AccountTypeI3Ds { get; set; }
	}
}
