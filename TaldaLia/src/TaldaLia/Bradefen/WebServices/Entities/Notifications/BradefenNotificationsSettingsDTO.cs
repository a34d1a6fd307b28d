using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Notifications
{
    /// <summary>
    /// Represents BradefenNotification Settings
    /// </summary>
    [DataContract]
    public class BradefenNotificationsSettingsDTO
    {
        /// <summary>
        /// Gets or sets a value indicating whether [delete automatically].
        /// </summary>
        /// <value>
        /// <c>true</c> if [delete automatically]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool DeleteAutomatically { get; set; }

        /// <summary>
        /// Gets or sets the delete after days.
        /// </summary>
        /// <value>
        /// The delete after days.
        /// </value>
        [DataMember]
        public int DeleteAfterDays { get; set; }
    }
}
