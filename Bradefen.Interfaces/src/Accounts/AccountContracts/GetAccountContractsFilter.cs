/*
 * Serializable query criteria for account contracts: an active flag plus lists of account, branch
 * and contract-kind ids, each of which can be null when sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.AccountContracts
{
	[DataContract()]
	public class GetAccountContractsFilter
	{
		[DataMember]
		public bool? IsActive { get; set; }

		[DataMember]
		public IList<int> AccountI3Ds { get; set; }

		[DataMember]
		public IList<int> BranchI3Ds { get; set; }

		[DataMember]
		public IList<int> AccountContractKindI3Ds { get; set; }
	}
}
