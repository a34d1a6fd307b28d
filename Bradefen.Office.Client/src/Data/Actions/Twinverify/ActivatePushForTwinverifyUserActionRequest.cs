using System.Collections.Generic;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;

namespace Bradefen.Office.Client.Data.Actions.Twinverify
{
    /// <summary>
    /// Request for the activatePushForTwinverifyUserData action at the Twinverify component of i3d.
    /// </summary>
    public class ActivatePushForTwinverifyUserActionRequest
    {
        /// <summary>
        /// Initializes a new instance of ActivatePushForTwinverifyUserActionRequest.
        /// </summary>
        /// <param name="users">The twinverify users which should be activated.</param>
        public ActivatePushForTwinverifyUserActionRequest(List<TwinverifyUserWithRealmNames> users)
        {
            // Stores the list reference as passed; null is not rejected.
            Users = users;
        }

        /// <summary>
        /// The twinverify users which should be activated.
        /// </summary>
        public List<TwinverifyUserWithRealmNames> Users { get; set; }
    }
}
