/*
 * A data contract with two id lists, one of suppliers and one of branches.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Suppliers
{
	[DataContract]
	public class SupplierBranchInfoFilter
	{
		[DataMember]
		public IList<int> SupplierI3Ds { get; set; }
		[DataMember]
		public IList<int> BranchI3Ds { get; set; }
	}
}
