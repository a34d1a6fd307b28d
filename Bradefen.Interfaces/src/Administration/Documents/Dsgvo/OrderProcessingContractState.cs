/*
 * Lists order processing contract states, implicitly numbered 0 (Created) to 5 (LinkExpired).
 */
namespace Bradefen.Interfaces.Administration.Documents.Dsgvo
{
    public enum OrderProcessingContractState
    {
        Created,
        Sent,
        Accepted,
        Declined,
        ContractExpired,
        LinkExpired,
    }
}
