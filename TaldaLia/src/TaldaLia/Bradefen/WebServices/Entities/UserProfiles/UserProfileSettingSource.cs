/*
 * Plain enum of setting sources: Web 0, RiverSuite 1, Agent 2.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    public enum UserProfileSettingSource
    {
        Web,
        RiverSuite,
        Agent
    }
}
