/*
 * Explicitly numbered choice whether contract versions update their date: Always, Never or
 * AskTheUser.
 */
namespace Bradefen.Interfaces.Sales.Contracts
{
    public enum ContractVersionUpdateDate
    {
        Always = 0,
        Never = 1,
        AskTheUser = 2
    }
}
