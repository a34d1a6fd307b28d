/*
 * Holds a mail's attachments as a settable list of System.Net.Mail attachment objects.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenMailAttachmentCollection
    {
        List<Attachment> Items { get; set; }   
    }
}
