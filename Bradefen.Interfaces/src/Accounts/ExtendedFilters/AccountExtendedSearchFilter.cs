/*
 * A data contract that names an object by its kind and id, plus an IsForSetting switch; all three
 * members are nullable.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.ExtendedFilters
{
	[DataContract]
	public class AccountExtendedSearchFilter
	{
		[DataMember]
		public BradefenObjectKindNumeric? ObjectKind { get; set; }
		[DataMember]
		public int? ObjectI3D { get; set; }
		[DataMember]
		public bool? IsForSetting { get; set; }
	}
}
