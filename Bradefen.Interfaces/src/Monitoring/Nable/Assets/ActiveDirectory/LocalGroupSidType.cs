/*
 * Lists SID types numbered 1 through 9.
 */
namespace Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory
{
    public enum LocalGroupSidType
    {
        /// <summary>
        /// Numbering starts at 1, so default(LocalGroupSidType) is 0, which has no named member.
        /// </summary>
        SidTypeUser = 1,
        SidTypeGroup = 2,
        SidTypeDomain = 3,
        SidTypeAlias = 4,
        SidTypeWellKnownGroup = 5,
        SidTypeDeletedAccount = 6,
        SidTypeInvalid = 7,
        SidTypeUnknown = 8,
        SidTypeComputer = 9
    }
}
