using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	/// <summary>
	/// The EnumMember attributes carry no Value, so the member names themselves are the serialized
	/// form; renaming a member breaks existing messages.
	/// </summary>
	[DataContract()]
	public enum AccountRelationshipFilterKind
	{
		/// <summary>
		///     Filters all relationships from a given object.
		/// </summary>
		[EnumMember()]
		GetAllPartners,

		/// <summary>
		///     Filters all relationships to a given object
		/// </summary>
		[EnumMember()]
		GetRelationshipsForAccount,

		/// <summary>
		///     Filters all objects related to a given object using the relationsships.
		///     This method filters all relationships (a -> X) following the relationship (X -> b)
		/// </summary>
		[EnumMember()]
		GetPartnersForAccount
	}
}
