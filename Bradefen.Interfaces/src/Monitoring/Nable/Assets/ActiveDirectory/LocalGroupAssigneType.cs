/*
 * Lists assignee kinds 0 through 2, with DomainUser as the default.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    public enum LocalGroupAssigneType
    {
        DomainUser = 0,
        DomainGroup = 1,
        LocalGroup = 2,
    }
}
