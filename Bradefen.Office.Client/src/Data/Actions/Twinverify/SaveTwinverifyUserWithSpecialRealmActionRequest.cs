using System.Collections.Generic;
using Bradefen.Office.Client.Data.Actions.Twinverify.RequestHelperObjects;

namespace Bradefen.Office.Client.Data.Actions.Twinverify
{
    /// <remarks>
    /// This API resource is only used due to special agreements with a partner!
    /// Users should be default only by the <see cref="SaveTwinverifyUserAccountInformationActionRequest"/>
    /// </remarks>
    /// <summary>
    /// Request for the saveTwinverifyUserWithSpecialRealm action at the Twinverify component of i3d.
    /// </summary>
    public class SaveTwinverifyUserWithSpecialRealmActionRequest
    {
        /// <summary>
        /// Initializes a new instancce of the SaveTwinverifyUserWithSpecialRealmActionRequest.
        /// </summary>
        /// <param name="hardwareIds">The hardwareIds of the customer to whom the twinverify user belongs.</param>
        /// <param name="users">The list of twinverify users.</param>
        public SaveTwinverifyUserWithSpecialRealmActionRequest(List<string> hardwareIds, List<TwinverifyUserExtended> users)
        {
            // Both lists are kept by reference without a null check; the users are tied to the
            // customer only through these hardware ids.
            HardwareIds = hardwareIds;
            Users = users;
        }

        /// <summary>
        /// HardwareIds of the customer to which the response belongs.
        /// This is used, because of several stages of a customers lifecycle! ("Surrogate key")
        /// </summary>
        public List<string> HardwareIds { get; set; }

        /// <summary>
        /// List of users, which should be saved.
        /// </summary>
        public List<TwinverifyUserExtended> Users { get; set; }
    }
}
