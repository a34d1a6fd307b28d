/*
 * Serializable query criteria for account contract kinds: an active flag and a list of branch ids,
 * both of which can be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.AccountContracts
{
	[DataContract()]
	public class GetAccountContractKindsFilter
	{
		[DataMember]
		public bool? IsActive { get; set; }

		[DataMember]
		public IList<int> BranchI3Ds { get; set; }
	}
}
