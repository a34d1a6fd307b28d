using System.Collections.Generic;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;

namespace Bradefen.Office.Client.Data.Actions.Twinverify
{
    /// <summary>
    /// Request for the resendTwinverifyPinGridMailUserData action at the Twinverify component of i3d.
    /// </summary>
    public class ResendTwinverifyPinGridMailUserDataActionRequest
    {
        /// <summary>
        /// Initializes a new instance of ResendTwinverifyPinGridMailUserDataActionRequest.
        /// </summary>
        /// <param name="users">The twinverify users for which the pinGridKeyCard mail should be resent.</param>
        public ResendTwinverifyPinGridMailUserDataActionRequest(List<TwinverifyUserWithRealmNames> users)
        {
            // Stores the given list without a copy or null check, so an empty or null list is sent
            // unchanged.
            Users = users;
        }

        /// <summary>
        /// The twinverify users for which the pinGridKeyCard mail should be resent.
        /// </summary>
        public List<TwinverifyUserWithRealmNames> Users { get; set; }
    }
}
