/*
 * Holds the connection settings for Visoma notifications: a URL, a token and an active flag, each
 * serialized as a data member.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.Visoma
{
    [DataContract]
    public class MonVisomaSettingsDTO : BaseDTO
    {
        [DataMember] public string Url { get; set; }
        [DataMember] public string Token { get; set; }
        [DataMember] public bool IsActive { get; set; }
    }
}
