namespace Bradefen.Interfaces
{
	/// <summary>
	/// The state of a contract type (ContractType.State). Only the member the code reads is known; its value
	/// follows the master data of the tree, where state 0 marks a row in use (e.g. countries).
	/// </summary>
	public enum BradefenEnumContractTypeState
	{
		Valid = 0
	}
}
