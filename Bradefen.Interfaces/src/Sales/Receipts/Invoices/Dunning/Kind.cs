/*
 * Option sets for dunning: rest amount filters, levels None to Level3, send channels, adviser
 * sources, run state and log periods. Each set is numbered from 0 in declaration order.
 */
namespace Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning
{
	public enum DunningRestAmountSumFilterType
	{
		All,
		AllNonZero,
		OverZero,
		LowerOrEqualToZero,
	}

	public enum DunningLevel
	{
		None,
		Level1,
		Level2,
		Level3
	}

	public enum DunningSendType
	{
		None,
		Mail,
		Fax,
		Print
	}

	public enum DunningAdviserOrigin
	{
		Adviser1,
		Adviser2,
		Adviser3,
		Adviser4
	}

	public enum DunningRunState
	{
		Deleted,
		Active
	}

	public enum LogTimeSpan
	{
		All,
		Last30Days,
		Last90Days,
		LastYear
	}
}
