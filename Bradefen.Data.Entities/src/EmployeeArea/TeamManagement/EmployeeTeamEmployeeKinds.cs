namespace Bradefen.Data.Entities.EmployeeArea.TeamManagement
{
    /// <summary>
    /// Provides team member kinds
    /// </summary>
    public enum EmployeeTeamEmployeeKinds
    {
        /// <summary>
        /// Team member
        /// </summary>
        Member = 0,

        /// <summary>
        /// Team leader
        /// </summary>
        TeamLeader = 1
    }
}
