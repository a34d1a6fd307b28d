using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch.Parts;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch
{
	/// <summary>
	/// Class representing an extended search filter object for accounts query.
	/// </summary>
	[DataContract]
	public class AccountSearchExtendedFilter
	{
		/// <summary>
		/// Gets or sets a value whether only accounts with no advertisements should be retrieved.
		/// </summary>
		[DataMember]
		public bool? IncludeOnlyAccountsWithNoAdvertisement { get; set; }

		/// <summary>
		/// Gets or sets a value whether only address data of the default address should be considered with this filter.
		/// </summary>
		[DataMember]
		public bool OnlyDefaultAddress { get; set; }

		/// <summary>
		/// Gets or sets a value whether the filter should only consider the default address contact.
		/// </summary>
		[DataMember]
		public bool OnlyDefaultAddressContact { get; set; }

		/// <summary>
		/// Gets or sets whether the custom filter 3 should also be searched in the account substitutes.
		/// </summary>
		[DataMember]
		public bool SearchSubstitute { get; set; }

		/// <summary>
		/// Gets or sets a value whether the address must have a mailing number set.
		/// </summary>
		[DataMember]
		public bool? HasMailing1 { get; set; }

		/// <summary>
		/// Gets or sets a value whether the address must have the second mailing number set.
		/// </summary>
		[DataMember]
		public bool? HasMailing2 { get; set; }

		/// <summary>
		/// Gets or sets the custom filter 3 identifier entry.
		/// </summary>
		[DataMember]
		public int? AccountCustomFilterI3D { get; set; }

		/// <summary>
		/// Gets or sets the filter node.
		/// </summary>
		[DataMember]
		public ExtendedFilterNode FilterNode { get; set; }
	}
}
