/*
 * Sends mail for a logged-in user over SMTP, either fire-and-forget or waiting for the server and
 * returning the sent message. Both entry points follow the same path. They resolve the SMTP
 * settings (the caller's when they carry a host, otherwise the MailSmtp application settings),
 * build and validate a MailMessage, then hand it to an SmtpClient created for that one send.
 * Validation failures come back as error results before anything is sent. Send failures are
 * logged, and only the waiting variant reports them to the caller.
 */
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Core.Extensions;
using Bradefen.Core.Utils;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea.CRM.Activities;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.BusinessLogic.WebServices.Mail;

/// <summary>
/// Sends mails for remote clients over SMTP: the server's SMTP settings (application settings
/// MailSmtp*), or those the client sends along when they name a host.
/// </summary>
public class SendMailWebserviceBL : BaseBL
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    public SendMailWebserviceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Checks and builds the mail, then sends it in the background (a failure there is logged);
    /// true once the mail is on its way.
    /// </summary>
    public async Task<Result<bool>> SendMail(LoggedInUser loggedInUser, MailRecipientDTO[] recipients, MailRecipientDTO[] recipientsCC, MailRecipientDTO[] recipientsBCC,
        MailSubjectDTO subject, MailBodyDTO body, MailAttachmentDTO[] attachments, AutoGenerateCRMActivityInfoDTO crmInfo, SpecialEMailKind specialEMailKind,
        AppSettingsDataConst? signatureKind, string mailFrom, string nameFrom, MailSettingsDTO optionalSettings)
    {
        // A null user gets an error before any settings are read.
        if (loggedInUser == null)
            return Result<bool>.AsError("The ticket is invalid.");

        var smtp = await GetSmtpSettings(optionalSettings);
        var message = CreateMessage(recipients, recipientsCC, recipientsBCC, subject, body, attachments, mailFrom, nameFrom, smtp);
        if (message.Status != ResultStatus.Success)
            return Result<bool>.AsError(message.Message);

        // The send is started without awaiting it, so the success result only means the message
        // was built. The background task owns the message and disposes it once sending ends, which
        // is why it is not disposed here.
        _ = Task.Run(async () =>
        {
            using var mail = message.Data;
            try
            {
                await Send(mail, smtp);
            }
            catch (Exception e)
            {
                Logger.Error(e, "The mail could not be sent.");
            }
        });
        return Result<bool>.AsSuccess(true);
    }

    /// <summary>
    /// Sends the mail and waits for the SMTP server; the sent mail as RFC 822 data (.eml).
    /// </summary>
    public async Task<Result<SentMail>> SendAndWaitForMail(LoggedInUser loggedInUser, MailRecipientDTO[] recipients, MailRecipientDTO[] recipientsCC, MailRecipientDTO[] recipientsBCC,
        MailSubjectDTO subject, MailBodyDTO body, MailAttachmentDTO[] attachments, AutoGenerateCRMActivityInfoDTO crmInfo, SpecialEMailKind specialEMailKind,
        AppSettingsDataConst? signatureKind, string mailFrom, string nameFrom, MailSettingsDTO optionalSettings)
    {
        if (loggedInUser == null)
            return Result<SentMail>.AsError("The ticket is invalid.");

        var smtp = await GetSmtpSettings(optionalSettings);
        var message = CreateMessage(recipients, recipientsCC, recipientsBCC, subject, body, attachments, mailFrom, nameFrom, smtp);
        if (message.Status != ResultStatus.Success)
            return Result<SentMail>.AsError(message.Message);

        // The message stays undisposed until the method returns, so it can still be serialized
        // after the send.
        using var mail = message.Data;
        try
        {
            await Send(mail, smtp);
        }
        catch (Exception e)
        {
            Logger.Error(e, "The mail could not be sent.");
            return Result<SentMail>.AsError($"The mail could not be sent: {e.Message}");
        }
        // The file name is a fresh GUID in the N format (32 hex digits without hyphens) plus .eml.
        return Result<SentMail>.AsSuccess(new SentMail
        {
            MailFileName = $"{Guid.NewGuid():N}.eml",
            MailData = MailMessageSerializer.Serialize(mail)
        });
    }

    private async Task<MailSettingsDTO> GetSmtpSettings(MailSettingsDTO optionalSettings)
    {
        // A non-blank host makes the caller's settings win as a whole; nothing is merged in from
        // the application settings.
        if (!string.IsNullOrWhiteSpace(optionalSettings?.SmtpHost))
            return optionalSettings;

        var settings = await new AppSettingsBL(Session).GetSettings(AppSettingsConst.MailSmtpHost, AppSettingsConst.MailSmtpPort, AppSettingsConst.MailSmtpTimeout,
            AppSettingsConst.MailSmtpUseAuth, AppSettingsConst.MailSmtpDomainAndUserName, AppSettingsConst.MailSmtpPassword);
        // Missing values fall back to port 25 and timeout 0. Send treats a timeout of 0 as leaving
        // the client's default.
        return new MailSettingsDTO
        {
            SmtpHost = settings.GetString(AppSettingsConst.MailSmtpHost),
            SmtpPort = settings.GetInt(AppSettingsConst.MailSmtpPort) ?? 25,
            TimeOut = settings.GetInt(AppSettingsConst.MailSmtpTimeout) ?? 0,
            UseSmtpAuth = settings.GetBool(AppSettingsConst.MailSmtpUseAuth),
            SmtpUsername = settings.GetString(AppSettingsConst.MailSmtpDomainAndUserName),
            SmtpPassword = settings.GetString(AppSettingsConst.MailSmtpPassword)
        };
    }

    private static Result<MailMessage> CreateMessage(MailRecipientDTO[] recipients, MailRecipientDTO[] recipientsCC, MailRecipientDTO[] recipientsBCC,
        MailSubjectDTO subject, MailBodyDTO body, MailAttachmentDTO[] attachments, string mailFrom, string nameFrom, MailSettingsDTO smtp)
    {
        if (string.IsNullOrWhiteSpace(smtp.SmtpHost))
            return Result<MailMessage>.AsError("No SMTP server is set.");
        // An explicit sender wins over the settings' default return address. If both are blank, no
        // message is built.
        var from = string.IsNullOrWhiteSpace(mailFrom) ? smtp.SmtpDefaultReturnAddress : mailFrom;
        if (string.IsNullOrWhiteSpace(from))
            return Result<MailMessage>.AsError("The mail has no sender.");
        // All three lists count together: the mail needs at least one non-blank address in any of
        // them. For example, an empty To list and a CC list holding only a blank address give this
        // error.
        if (recipients.EmptyIfNull().Concat(recipientsCC.EmptyIfNull()).Concat(recipientsBCC.EmptyIfNull()).All(r => string.IsNullOrWhiteSpace(r?.RecipientAddress)))
            return Result<MailMessage>.AsError("The mail has no recipient.");

        var message = new MailMessage
        {
            From = new MailAddress(from, nameFrom),
            Subject = subject?.SubjectText ?? string.Empty
        };
        // MailAddress throws FormatException for an address it cannot parse. In that case the
        // half-built message is disposed and the error text is returned instead.
        try
        {
            AddRecipients(message.To, recipients);
            AddRecipients(message.CC, recipientsCC);
            AddRecipients(message.Bcc, recipientsBCC);
        }
        catch (FormatException e)
        {
            message.Dispose();
            return Result<MailMessage>.AsError($"Invalid recipient: {e.Message}");
        }

        // RTF text is converted to HTML with RtfPipe and then handled as HTML. An empty RTF text
        // is passed on unchanged.
        var text = body?.Type == BradefenMailBodyType.RTF && !string.IsNullOrEmpty(body.Text) ? RtfPipe.Rtf.ToHtml(body.Text) : body?.Text ?? string.Empty;
        if (body?.Type == BradefenMailBodyType.HTML || body?.Type == BradefenMailBodyType.RTF)
        {
            // HTML goes into an alternate view so that inline images can be attached as linked
            // resources, which the HTML can reference by their ContentId.
            var view = AlternateView.CreateAlternateViewFromString(text, null, MediaTypeNames.Text.Html);
            foreach (var image in body.InlineImages.EmptyIfNull().Where(i => i?.ImageData != null))
                view.LinkedResources.Add(new LinkedResource(new MemoryStream(image.ImageData)) { ContentId = image.ContentId });
            message.AlternateViews.Add(view);
        }
        else
        {
            // Any other body type, including a null body, is sent as plain Body text.
            message.Body = text;
        }
        // Attachments without data are skipped, and the given name becomes the attachment's file
        // name.
        foreach (var attachment in attachments.EmptyIfNull().Where(a => a?.AttachmentData != null))
            message.Attachments.Add(new Attachment(new MemoryStream(attachment.AttachmentData), attachment.AttachmentName));
        return Result<MailMessage>.AsSuccess(message);
    }

    private static void AddRecipients(MailAddressCollection collection, MailRecipientDTO[] recipients)
    {
        // Blank addresses are skipped, so a list may mix valid entries with empty ones.
        foreach (var recipient in recipients.EmptyIfNull().Where(r => !string.IsNullOrWhiteSpace(r?.RecipientAddress)))
            collection.Add(new MailAddress(recipient.RecipientAddress, recipient.DisplayName));
    }

    private static async Task Send(MailMessage message, MailSettingsDTO smtp)
    {
        // A new client is created and disposed for each send. A port of zero or less falls back to
        // 25.
        using var client = new SmtpClient(smtp.SmtpHost, smtp.SmtpPort > 0 ? smtp.SmtpPort : 25)
        {
            EnableSsl = smtp.SmtpSslActive
        };
        // The setting is in seconds, while SmtpClient.Timeout is in milliseconds, so 30 becomes
        // 30000.
        if (smtp.TimeOut > 0)
            client.Timeout = smtp.TimeOut * 1000;
        if (smtp.UseSmtpAuth)
            client.Credentials = new NetworkCredential(smtp.SmtpUsername, smtp.SmtpPassword);
        await client.SendMailAsync(message);
    }
}
