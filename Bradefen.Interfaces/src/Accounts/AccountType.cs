/*
 * Serializable account roles with explicit values 1 and 2; default 0 names neither.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts
{
	[DataContract()]
	public enum AccountType
	{
		[EnumMember()]
		Customer = 1,

		[EnumMember()]
		Supplier = 2
	}
}
