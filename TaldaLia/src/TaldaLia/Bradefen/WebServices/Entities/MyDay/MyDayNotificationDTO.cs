using Bradefen.Interfaces.MyDay;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents a MyDay notification to be sent
    /// </summary>
    [DataContract]
    public class MyDayNotificationDTO
    {
        /// <summary>
        /// Gets or sets the send time.
        /// </summary>
        /// <value>
        /// The send time.
        /// </value>
        [DataMember]
        public DateTime SendTime { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [DataMember]
        public MyDayNotificationType Type { get; set; }

        /// <summary>
        /// Gets or sets the employee unique identifier.
        /// </summary>
        /// <value>
        /// The employee unique identifier.
        /// </value>
        [DataMember]
        public int? EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the full name of the receiver.
        /// </summary>
        /// <value>
        /// The full name of the receiver.
        /// </value>
        [DataMember]
        public string ReceiverFullName { get; set; }

        /// <summary>
        /// Gets or sets the receiver email.
        /// </summary>
        /// <value>
        /// The receiver email.
        /// </value>
        [DataMember]
        public string ReceiverEmail { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>
        /// The subject.
        /// </value>
        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        /// <value>
        /// The body.
        /// </value>
        [DataMember]
        public string Body { get; set; }
    }
}
