using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Notifications;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// ObjectI3D is nullable, so a notification can be sent without a related object. ObjectKind is
    /// a plain int and is always sent, as 0 if unset.
    /// </summary>
    [DataContract]
    public class SaveBradefenNotificationRequest
    {
        /// <summary>
        /// Gets/Sets the identifier of the object you wish to relate the notification to
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Gets/Sets the type of object you wish to relate the notification to
        /// </summary>
        [DataMember]
        public int ObjectKind { get; set; }

        /// <summary>
        /// Gets/Sets the text you wish to use in the notification
        /// </summary>
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// Gets/Sets the loglevel of the notification to save
        /// </summary>
        [DataMember]
        public LogKind LogKind { get; set; }
    }
}
