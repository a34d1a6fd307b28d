/*
 * Lists six outcomes of a campaign decision, numbered 0 to 5.
 */
namespace Bradefen.Interfaces.Accounts.Campaigns
{
    public enum CampaignDecisionKind
    {
        Neutral = 0,
        Positive = 1,
        Negative = 2,
        Email = 3,
        Phone = 4,
        Appointment = 5
    }
}
