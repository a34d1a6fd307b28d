namespace Bradefen.BusinessLogic.Accounts.Activities
{
    /// <summary>
    /// Rights for account activities
    /// </summary>
    public enum AccountActivitiesRight
    {
        /// <summary>
        /// The values are ordered from no access through own entries only to all entries.
        /// </summary>
        None = 0x0000,
        OnlyOwn = 0x0001,
        All = 0x0002
    }
}
