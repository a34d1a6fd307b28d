namespace Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects
{
    //Just because the PushUserIds are not used, you can not use Upn in this object! (see TwinverifyUserExtended)
    /// <summary>
    /// Object used to decode the list of users in several twinverify requests with regards to realm names.
    /// </summary>
    public class TwinverifyUserWithRealmNames : TwinverifyUserBase
    {
        /// <summary>
        /// Initializes a new instance of TwinverifyUserWithRealmNames.
        /// </summary>
        /// <param name="uniqueId">The UniqueId of the twinverify user.</param>
        /// <param name="accountName">The AccountName of the twinverify user.</param>
        /// <param name="firstName">The firstname of the twinverify user.</param>
        /// <param name="lastName">The lastname of the twinverify user.</param>
        /// <param name="accountRealmName">Realm of the accounts domain.</param>
        /// <param name="customerRealmName">Realm of the customers domain.</param>
        /// <param name="specialRealmName">Possible special realm recieved from Twinverify.</param>
        public TwinverifyUserWithRealmNames(string uniqueId, string accountName, string firstName, string lastName, string accountRealmName, string customerRealmName, string specialRealmName) : base(uniqueId, accountName, firstName, lastName)
        {
            // Realm names are stored as given; any of them may be null, and the user carries no
            // Upn, unlike TwinverifyUserExtended.
            AccountRealmName = accountRealmName;
            CustomerRealmName = customerRealmName;
            SpecialRealmName = specialRealmName;
        }

        /// <summary>
        /// Realm of the accounts domain.
        /// </summary>
        public string AccountRealmName { get; set; }

        /// <summary>
        /// Realm of the customers domain.
        /// </summary>
        public string CustomerRealmName { get; set; }

        /// <summary>
        /// Possible special realm recieved from Twinverify.
        /// </summary>
        public string SpecialRealmName { get; set; }
    }
}
