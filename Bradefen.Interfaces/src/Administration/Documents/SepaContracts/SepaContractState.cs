/*
 * Lists SEPA contract states 0 to 4; without ContractExpired, LinkExpired is 4 here but 5 in
 * OrderProcessingContractState.
 */
namespace Bradefen.Interfaces.Administration.Documents.SepaContracts
{
    public enum SepaContractState
    {
        Created,
        Sent,
        Accepted,
        Declined,
        LinkExpired,
    }
}
