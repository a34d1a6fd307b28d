/*
 * A mail body made up of text, a body type from the mail enums, and a list of inline image
 * attachments.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenMailBody
    {
        string Text { get; set; }
        BradefenMailBodyType Type { get; set; }
        IList<IBradefenInlineImageAttachment> InlineImages { get; set; }
    }
}
