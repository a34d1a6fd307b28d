using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Notifications
{
    /// <summary>
    /// Represents a filter for notifications.
    /// </summary>
    [DataContract]
    public class BradefenNotificationsFilter : BaseDTO
    {
        /// <summary>
        /// Gets or sets the date from.
        /// </summary>
        /// <value>
        /// The date from.
        /// </value>
        [DataMember]
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Gets or sets the date until.
        /// </summary>
        /// <value>
        /// The date until.
        /// </value>
        [DataMember]
        public DateTime? DateUntil { get; set; }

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
        public int? ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the kind of the data log.
        /// </summary>
        /// <value>
        /// The kind of the data log.
        /// </value>
        [DataMember]
        public LogKind? LogKind { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [only errors].
        /// </summary>
        /// <value>
        /// <c>true</c> if [only errors]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool OnlyErrors { get; set; }
    }
}
