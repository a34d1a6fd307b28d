/*
 * Procedure kinds, with None at 0 as default, then RMACase and HDCase.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
	public enum ProcedureKind
	{
		None = 0,
		RMACase = 1,
		HDCase = 2
	}
}
