/*
 * A contract for an outgoing mail built from a sender, recipient collections, attachments and a
 * body. It can be sent without waiting, or sent while waiting for a SentMail result; both take
 * optional settings.
 */
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;

namespace Bradefen.Interfaces.Mail
{
    public interface IBradefenMail
    {
        string Subject { get; set; }
        IBradefenMailAddress From { get; set; }
        IBradefenMailAddressCollection To { get; set; }
        IBradefenMailAddressCollection CC { get; set; }
        IBradefenMailAddressCollection BCC { get; set; }
        IBradefenMailAttachmentCollection Attachments { get; set; }
        IBradefenMailBody Body { get; set; }   
        Result SendMail(AppSettingsDataConst? settings = null);
        Result<SentMail> SendAndWaitForMail(AppSettingsDataConst? settings = null);
    }
}
