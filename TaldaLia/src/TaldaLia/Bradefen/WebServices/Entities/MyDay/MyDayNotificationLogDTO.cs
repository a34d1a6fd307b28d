using Bradefen.Interfaces.MyDay;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
    /// <summary>
    /// Represents a MyDayNotificationLog
    /// </summary>
    [DataContract]
    public class MyDayNotificationLogDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the sent date.
        /// </summary>
        /// <value>
        /// The sent date.
        /// </value>
        [DataMember]
        public DateTime SentDate { get; set; }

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
        /// Gets or sets the email receiver.
        /// </summary>
        /// <value>
        /// The email receiver.
        /// </value>
        [DataMember]
        public string EmailReceiver { get; set; }

        /// <summary>
        /// Gets or sets the email subject.
        /// </summary>
        /// <value>
        /// The email subject.
        /// </value>
        [DataMember]
        public string EmailSubject { get; set; }

        /// <summary>
        /// Gets or sets the email body.
        /// </summary>
        /// <value>
        /// The email body.
        /// </value>
        [DataMember]
        public string EmailBody { get; set; }
    }
}
