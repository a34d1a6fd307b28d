/*
 * Holds two termination deadlines, each a nullable ContractDurationKind unit with a nullable
 * duration. Also holds a termination kind kept as a plain nullable int, and a reason text.
 */
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithTermination : IReceiptBase, IBaseEntity
	{
		ContractDurationKind? TerminationDeadlineKind1 { get; set; }
		ContractDurationKind? TerminationDeadlineKind2 { get; set; }
		int? TerminationDeadlineDuration1 { get; set; }
		int? TerminationDeadlineDuration2 { get; set; }
		int? TerminationKind { get; set; }
		string TerminationReason { get; set; }
	}
}
