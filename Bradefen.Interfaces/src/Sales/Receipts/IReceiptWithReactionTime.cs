/*
 * Holds two reaction times, each made of a nullable ReactionDurationKind unit and a non-nullable
 * int duration.
 */
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithReactionTime
	{
		ReactionDurationKind? ReactionTimeKind1 { get; set; }
		ReactionDurationKind? ReactionTimeKind2 { get; set; }
		int ReactionTimeDuration1 { get; set; }
		int ReactionTimeDuration2 { get; set; }
	}
}
