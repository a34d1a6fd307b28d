/*
 * Sparse numeric codes for the payment type of a bank account; 0, the default value, names no
 * member.
 */
namespace Bradefen.Interfaces.Accounting
{
	public enum BankAccountPaymentType
	{
		Unknown = 1,
		BankAccount = 23,
		WirAccount = 27,
		PostAccount = 33,
		Cash = 43,
		Check = 73,
		Vesr = 77,
		Iban = 78,
		SepaDirectDebitBasic = 79,
		SepaDirectDebitCompany = 80,
		INT = 81, SWIFT = 82, Transitory = 83, PostfinanceWithIBAN = 84
	}
}
