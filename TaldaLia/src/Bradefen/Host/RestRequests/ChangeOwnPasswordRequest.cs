/*
 * Request body holding the current and the new password when a user changes their own password.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class ChangeOwnPasswordRequest
    {
        [DataMember]
        public string CurrentPassword { get; set; }

        [DataMember]
        public string NewPassword { get; set; }
    }
}
