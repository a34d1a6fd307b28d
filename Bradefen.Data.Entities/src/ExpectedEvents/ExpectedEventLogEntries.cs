/*
 * Records one logged occurrence of an expected event for an account, with its event type, comment,
 * optional attached file and optional helpdesk and mail references.
 */
using System;

namespace Bradefen.Data.Entities.ExpectedEvents
{
    public class ExpectedEventLogEntries : BaseEntity
    {
        public int ExpectedEventI3D { get; set; }
        public DateTime Date { get; set; }
        public string Comment { get; set; }
        public ExpectedEventType EventType { get; set; }
        public int AccountI3D { get; set; }
        public DateTime EventDate { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
        public int? HelpdeskI3D { get; set; }
        public string MailId { get; set; }
    }
}
