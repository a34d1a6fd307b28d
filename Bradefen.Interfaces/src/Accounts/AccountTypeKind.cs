/*
 * Account type kinds are numbered implicitly 0 to 8, so inserting or reordering members changes
 * their values.
 */
namespace Bradefen.Interfaces.Accounts
{
	public enum AccountTypeKind
	{
		Customer,
		Supplier,
		Contact,
		Custom,
		SpecialTypeCustomerKind1,

		SpecialTypeCustomerKind2,
		SpecialTypeCustomerKind3,
		SpecialTypeCustomerKind4,
		SpecialTypeCustomerKind5,
	}
}
