/*
 * Lists three campaign states, 0 to 2; Planned is 0 and so the default value.
 */
namespace Bradefen.Interfaces.Accounts.Campaigns
{
    public enum CampaignStateKind
    {
        Planned = 0,
        Open = 1,
        Closed = 2
    }
}
