/*
 * Holds System.Net.Mail attachments in a list; the parameterless constructor starts an empty one,
 * while the other keeps the caller's list itself rather than a copy.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace Bradefen.Interfaces.Mail
{
    public class BradefenMailAttachmentCollection
    {
        public List<Attachment> Items { get; set; }

        public BradefenMailAttachmentCollection()
        {
            Items = new List<Attachment>();
        }

        public BradefenMailAttachmentCollection(List<Attachment> attachments)
        {
            Items = attachments;
        }
    }
}
