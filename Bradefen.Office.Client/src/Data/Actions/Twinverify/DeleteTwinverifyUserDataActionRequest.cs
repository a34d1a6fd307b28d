using System.Collections.Generic;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;

namespace Bradefen.Office.Client.Data.Actions.Twinverify
{
    /// <summary>
    /// Request for the deleteTwinverifyUserData action at the Twinverify component of i3d.
    /// </summary>
    public class DeleteTwinverifyUserDataActionRequest
    {
        /// <summary>
        /// Initializes a new instance of DeleteTwinverifyUserDataActionRequest.
        /// </summary>
        /// <param name="users">The twinverify users which should be deleted.</param>
        public DeleteTwinverifyUserDataActionRequest(List<TwinverifyUserWithRealmNames> users)
        {
            // Stores the given list as is, without a copy; later changes by the caller show up in
            // the request.
            Users = users;
        }

        /// <summary>
        /// The twinverify users which should be deleted.
        /// </summary>
        public List<TwinverifyUserWithRealmNames> Users { get; set; }
    }
}
