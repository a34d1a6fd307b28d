/*
 * SEPA direct debit sequence types; Unknown is 0, the default value.
 */
namespace Bradefen.Interfaces.Accounting
{
	public enum SepaDirectDebitType
	{
		Unknown = 0,

		First = 1,

		Recurrent = 2,

		Single = 3,

		Last = 4
	}
}
