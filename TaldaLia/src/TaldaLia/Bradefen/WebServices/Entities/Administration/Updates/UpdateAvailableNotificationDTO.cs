/*
 * Result sent to clients saying whether an update exists and which version it is, as a plain
 * string.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Updates
{
    [DataContract]
    public class UpdateAvailableNotificationDTO
    {
        #region Properties

        [DataMember]
        public bool IsUpdateAvailable { get; set; }

        [DataMember]
        public string NewVersion { get; set; }

        #endregion Properties
    }
}
