/*
 * Carries one log entry for an expected event: its event type, account, dates, comment, and an
 * optional attached file, helpdesk link and mail id.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ExpectedEvents
{
    [DataContract]
    public class ExpectedEventLogEntriesDTO : BaseDTO
    {
        [DataMember]
        public int ExpectedEventI3D { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public ExpectedEventTypeDTO EventType { get; set; }

        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// Date and EventDate are separate non-nullable DateTime fields, so either one defaults to
        /// DateTime.MinValue when not set.
        /// </summary>
        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// The file content travels inline in the message, since DataContractSerializer writes a
        /// byte array as base64 text.
        /// </summary>
        [DataMember]
        public byte[] File { get; set; }

        [DataMember]
        public int? HelpdeskI3D { get; set; }

        [DataMember]
        public string MailId { get; set; }
    }
}
