namespace Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects
{
    /// <summary>
    /// Fields shared by the twinverify user objects sent in twinverify requests.
    /// </summary>
    public abstract class TwinverifyUserBase
    {
        /// <summary>
        /// Initializes a new instance of TwinverifyUserBase.
        /// </summary>
        /// <param name="uniqueId">The UniqueId of the twinverify user.</param>
        /// <param name="accountName">The AccountName of the twinverify user.</param>
        /// <param name="firstName">The firstname of the twinverify user.</param>
        /// <param name="lastName">The lastname of the twinverify user.</param>
        protected TwinverifyUserBase(string uniqueId, string accountName, string firstName, string lastName)
        {
            UniqueId = uniqueId;
            AccountName = accountName;
            FirstName = firstName;
            LastName = lastName;
        }

        /// <summary>
        /// The UniqueId of the twinverify user.
        /// </summary>
        public string UniqueId { get; set; }

        /// <summary>
        /// The AccountName of the twinverify user.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// The firstname of the twinverify user.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// The lastname of the twinverify user.
        /// </summary>
        public string LastName { get; set; }
    }
}
