/*
 * A data contract that selects special prices by object ids with their object kind, an active-only
 * switch, and id lists for articles, warehouses, sub-warehouses and special agreements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.SpecialPrices
{
	[DataContract]
	public class AccountSpecialPriceFilter
	{
		[DataMember]
		public IList<int> ObjectI3DList { get; set; }

		/// <summary>
		/// Nullable, so object ids can be sent without naming a kind.
		/// </summary>
		[DataMember]
		public BradefenObjectKindNumeric? ObjectKind { get; set; }

		[DataMember]
		public bool? ShowOnlyActive { get; set; }


		[DataMember]
		public IList<int> ArticleI3DList { get; set; }

		[DataMember]
		public IList<int> WarehouseI3DList { get; set; }

		[DataMember]
		public IList<int> SubWarehouseI3DList { get; set; }

		[DataMember]
		public IList<int> SpecialAgreementI3DList { get; set; }
	}
}
