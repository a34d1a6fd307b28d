namespace Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects
{
    //Just because the PushUserIds are  used, you can not use CustomerRealmName in this object! (see TwinverifyUserWithRealmNames)

    /// <summary>
    /// Object used to decode the list of users in twinverify requests with tenant prefix class – mainly because of special regulations for partner customers.
    /// Users should be default saved by the <see cref="TwinverifyUserWithRealmNames"/> object.
    /// </summary>
    public class TwinverifyUserExtended : TwinverifyUserBase
    {
        /// <summary>
        /// Initializes a new instance of TwinverifyUserExtended.
        /// </summary>
        /// <param name="accountName">The accountname of the twinverify user.</param>
        /// <param name="firstName">The firstname of the twinverify user.</param>
        /// <param name="lastName">The lastname of the twinverify user.</param>
        /// <param name="mail">The mail of the twinverify user</param>
        /// <param name="uniqueId">The uniqueId of the twinverify user.</param>
        /// <param name="upn">The upn of the twinverify user.</param>
        /// <param name="customerName">The name of the customer (Account).</param>
        /// <param name="realm">The realm received from the twinverify.</param>
         public TwinverifyUserExtended(string accountName, string firstName, string lastName, string mail, string uniqueId, string upn, string customerName, string realm) : base(uniqueId, accountName, firstName, lastName)
        {
            // Upn is set here, which TwinverifyUserWithRealmNames does not carry; CustomerName is
            // assigned twice with the same value, so the second assignment has no effect.
            // Parameter order differs from the base constructor: accountName comes first here,
            // uniqueId fifth.
            Upn = upn;
            CustomerName = customerName;
            Mail = mail;
            CustomerName = customerName;
            Realm = realm;
        }

        /// <summary>
        /// The upn of the twinverify user.
        /// </summary>
        public string Upn { get; set; }

        /// <summary>
        /// The mail of the twinverify user.
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// The name of the customer (Account).
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// The realm received from the twinverify.
        /// </summary>
        public string Realm { get; set; }
    }
}
