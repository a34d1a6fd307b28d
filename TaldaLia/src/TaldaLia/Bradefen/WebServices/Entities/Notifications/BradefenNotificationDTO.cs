using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Notifications
{
    /// <summary>
    /// Represents a notification.
    /// </summary>
    [DataContract]
    public class BradefenNotificationDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the created date.
        /// </summary>
        /// <value>
        /// The created date.
        /// </value>
        [DataMember]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets the short sign.
        /// </summary>
        /// <value>
        /// The short sign.
        /// </value>
        [DataMember]
        public string ShortSign { get; set; }

        /// <summary>
        /// Gets or sets the object i3d.
        /// </summary>
        /// <value>
        /// The object i3d.
        /// </value>
        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the kind of the object.
        /// </summary>
        /// <value>
        /// The kind of the object.
        /// </value>
        [DataMember]
        public int ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the kind of the data log.
        /// </summary>
        /// <value>
        /// The kind of the data log.
        /// </value>
        [DataMember]
        public LogKind LogKind { get; set; }
    }
}
