/*
 * Gives search criteria for master data lists: lists of list, customer and contract I3Ds, a search
 * text, optional State and IsMsp flags and an optional owner.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.MasterDataLists
{
	[DataContract]
	public class MasterDataListSearchFilter
	{
		/// <summary>
		/// The three I3D lists have no initializer, so an omitted list arrives null and readers
		/// must handle null as well as empty.
		/// </summary>
		[DataMember]
		public List<int> MasterDataListI3Ds { get; set; }

		[DataMember]
		public List<int> CustomerI3Ds { get; set; }

		[DataMember]
		public List<int> ContractI3Ds { get; set; }

		[DataMember]
		public string Searchtext { get; set; }

		/// <summary>
		/// State and IsMsp are nullable, so a filter can leave them unset, and the query that reads
		/// them decides what null means.
		/// </summary>
		[DataMember]
		public bool? State { get; set; }
		
		[DataMember]
		public bool? IsMsp { get; set; }

		[DataMember]
		public int? OwnerI3D { get; set; }
	}
}
