/*
 * One stored log entry from mail scanning. It ties a message text and log level to the mail
 * message, workflow component, process and object it concerns, and nearly every link is nullable,
 * so an entry may reference none of them.
 */
using System;
using Bradefen.Interfaces;
using Bradefen.Interfaces.MailScanner;

namespace Bradefen.Data.Entities.MailScanner
{
    public class MailScannerLog : BaseEntity
    {
        public virtual Guid? WorkflowComponentGuid { get; set; }
        public virtual string MessageId { get; set; }      
        public virtual string LogMessage { get; set; }
        public virtual int? ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual MailScannerLogType Type { get; set; }
        public virtual Guid? ProcessGuid { get; set; }
        public virtual int LogLevel { get; set; }
    }
}
