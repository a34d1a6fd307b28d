/*
 * Data contract for one mail scanner log entry: message identifier and text, optional workflow
 * component and process GUIDs, an optional linked object, creation time, log type and an integer
 * log level.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.MailScanner;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MailScanner
{
    [DataContract]
    public class MailScannerLogDTO : BaseDTO
    {
        [DataMember]
        public Guid? WorkflowComponentGuid { get; set; }
        [DataMember]
        public string MessageId { get; set; }
        [DataMember]
        public string LogMessage { get; set; }
        /// <summary>
        /// ObjectI3D and ObjectKind are separate nullables, so either one can be set without the
        /// other.
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public MailScannerLogType Type { get; set; }
        [DataMember]
        public Guid? ProcessGuid { get; set; }
        [DataMember]
        public int LogLevel { get; set; }
    }
}
