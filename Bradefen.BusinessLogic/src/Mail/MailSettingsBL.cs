/*
 * Reads and writes the mail configuration as one MailSettingsDTO, built from two setting groups
 * that AppSettingsBL serves: basic settings keyed by AppSettingsConst and application settings
 * keyed by ApplicationSettingID. The two static key arrays name the settings each group loads, and
 * GetMailSettings and SetMailSettings both use them. A setting therefore has to appear in its
 * array and in both methods to be read and saved. Reading turns missing numbers into defaults and
 * stored numbers into enums. Writing turns the enums back into ints and saves the basic group
 * before it loads and saves the application group.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.BusinessLogic.Mail;

/// <summary>
/// The mail settings (SMTP account, Exchange, Graph, SMS gateway, the sender addresses per receipt kind)
/// as one <see cref="MailSettingsDTO"/>: the SMTP account, mail client, font art, subject prefix and
/// escalation sender are basic settings (<see cref="AppSettingsConst"/>), the rest application settings
/// (<see cref="ApplicationSettingID"/>). The designer font and the allowed addresses are not read or
/// written here: no setting of the code names them.
/// </summary>
public class MailSettingsBL : BaseBL
{
    /// <summary>
    /// Keys of the basic group, passed to both GetSettings and GetSettingsForUpdate. Their order
    /// has no effect, because each value is then fetched by its key. A key used with basic.Get...
    /// or basic.Update... must also be listed here, or it is not among the keys requested.
    /// </summary>
    private static readonly AppSettingsConst[] BasicKeys =
    {
        AppSettingsConst.MailSmtpHost, AppSettingsConst.MailSmtpPort, AppSettingsConst.MailSmtpTimeout, AppSettingsConst.MailSmtpUseAuth,
        AppSettingsConst.MailSmtpDomainAndUserName, AppSettingsConst.MailSmtpPassword, AppSettingsConst.MailClientType,
        AppSettingsConst.MailFontArtSettings, AppSettingsConst.GlobalEmailPrefix, AppSettingsConst.EscalationMailSender
    };

    /// <summary>
    /// Keys of the application group, passed to the same two calls. It holds the sender addresses
    /// per receipt kind and the Exchange, Graph and SMS gateway settings, 20 keys against the 10
    /// basic ones.
    /// </summary>
    private static readonly ApplicationSettingID[] ApplicationKeys =
    {
        ApplicationSettingID.SmtpDefaultSenderEmailAddress, ApplicationSettingID.SmtpSslActive, ApplicationSettingID.ExchangeAddress,
        ApplicationSettingID.ExchangeVersion, ApplicationSettingID.ExchangeUsername, ApplicationSettingID.ExchangePassword,
        ApplicationSettingID.InvoiceAndCreditVouchersSenderEmailAddress, ApplicationSettingID.OfferSenderEmailAddress,
        ApplicationSettingID.OrderSenderEmailAddress, ApplicationSettingID.DeliveryAndPickupListSenderEmailAddress,
        ApplicationSettingID.HelpdeskSenderEmailAddress, ApplicationSettingID.SignatureMailSender, ApplicationSettingID.BradefenWebserviceMailType,
        ApplicationSettingID.SmsGateWayActive, ApplicationSettingID.SmsGateWay, ApplicationSettingID.SmsGateWayPrefix,
        ApplicationSettingID.GraphAppId, ApplicationSettingID.GraphAppTenant, ApplicationSettingID.GraphAppSecret, ApplicationSettingID.GraphFallbackSenderEmail
    };

    public MailSettingsBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Loads each group once with its key array and then reads every DTO field from the loaded
    /// group by key, so the 30 DTO fields come from two loading calls.
    /// </summary>
    public async Task<MailSettingsDTO> GetMailSettings()
    {
        var appSettingsBL = new AppSettingsBL(Session);
        var basic = await appSettingsBL.GetSettings(BasicKeys);
        var app = await appSettingsBL.GetSettings(ApplicationKeys);
        // Numeric settings that come back without a value fall back: the port to 25, and timeout,
        // mail client and font art to 0. The Exchange version and the web-service mail type fall
        // back to the enum value 0. For example, an unset port makes GetInt return null, which
        // then becomes 25. Strings and flags are taken as the getters return them.
        return new MailSettingsDTO
        {
            SmtpHost = basic.GetString(AppSettingsConst.MailSmtpHost),
            SmtpPort = basic.GetInt(AppSettingsConst.MailSmtpPort) ?? 25,
            TimeOut = basic.GetInt(AppSettingsConst.MailSmtpTimeout) ?? 0,
            UseSmtpAuth = basic.GetBool(AppSettingsConst.MailSmtpUseAuth),
            SmtpUsername = basic.GetString(AppSettingsConst.MailSmtpDomainAndUserName),
            SmtpPassword = basic.GetString(AppSettingsConst.MailSmtpPassword),
            MailClient = basic.GetInt(AppSettingsConst.MailClientType) ?? 0,
            MailFontArt = basic.GetInt(AppSettingsConst.MailFontArtSettings) ?? 0,
            GlobalEmailPrefix = basic.GetString(AppSettingsConst.GlobalEmailPrefix),
            EscalationMailSender = basic.GetString(AppSettingsConst.EscalationMailSender),
            SmtpDefaultReturnAddress = app.GetString(ApplicationSettingID.SmtpDefaultSenderEmailAddress),
            SmtpSslActive = app.GetBool(ApplicationSettingID.SmtpSslActive),
            ExchangeAddress = app.GetString(ApplicationSettingID.ExchangeAddress),
            ExchangeVersion = (BradefenExchangeVersion)(app.GetInt(ApplicationSettingID.ExchangeVersion) ?? 0),
            ExchangeUsername = app.GetString(ApplicationSettingID.ExchangeUsername),
            ExchangePassword = app.GetString(ApplicationSettingID.ExchangePassword),
            InvoiceAndCreditVouchersSenderEmailAddress = app.GetString(ApplicationSettingID.InvoiceAndCreditVouchersSenderEmailAddress),
            OfferSenderEmailAddress = app.GetString(ApplicationSettingID.OfferSenderEmailAddress),
            OrderSenderEmailAddress = app.GetString(ApplicationSettingID.OrderSenderEmailAddress),
            DeliveryAndPickupListSenderEmailAddress = app.GetString(ApplicationSettingID.DeliveryAndPickupListSenderEmailAddress),
            HelpdeskSenderEmailAddress = app.GetString(ApplicationSettingID.HelpdeskSenderEmailAddress),
            SignatureMailSender = app.GetString(ApplicationSettingID.SignatureMailSender),
            WebserviceMailClient = (BradefenWebserviceMailType)(app.GetInt(ApplicationSettingID.BradefenWebserviceMailType) ?? 0),
            IsSmsGateWayActive = app.GetBool(ApplicationSettingID.SmsGateWayActive),
            SmsGateWay = app.GetString(ApplicationSettingID.SmsGateWay),
            SmsGateWayPrefix = app.GetString(ApplicationSettingID.SmsGateWayPrefix),
            GraphAppId = app.GetString(ApplicationSettingID.GraphAppId),
            GraphAppTenant = app.GetString(ApplicationSettingID.GraphAppTenant),
            GraphAppSecret = app.GetString(ApplicationSettingID.GraphAppSecret),
            GraphFallbackSenderEmail = app.GetString(ApplicationSettingID.GraphFallbackSenderEmail)
        };
    }

    /// <summary>
    /// Writes every DTO field back into its group with no checks here, so a null or empty string in
    /// the DTO is handed to UpdateString unchanged.
    /// </summary>
    public async Task SetMailSettings(MailSettingsDTO settings, LoggedInUser loggedInUser)
    {
        var appSettingsBL = new AppSettingsBL(Session);
        // The basic group is loaded for update, changed and saved before the application group is
        // loaded. The two groups are therefore written by two separate SaveSettings calls.
        var basic = await appSettingsBL.GetSettingsForUpdate(BasicKeys);
        basic.UpdateString(AppSettingsConst.MailSmtpHost, settings.SmtpHost);
        // The port is written as given; the default of 25 applies only when an unset value is
        // read.
        basic.UpdateInt(AppSettingsConst.MailSmtpPort, settings.SmtpPort);
        basic.UpdateInt(AppSettingsConst.MailSmtpTimeout, settings.TimeOut);
        basic.UpdateBool(AppSettingsConst.MailSmtpUseAuth, settings.UseSmtpAuth);
        basic.UpdateString(AppSettingsConst.MailSmtpDomainAndUserName, settings.SmtpUsername);
        basic.UpdateString(AppSettingsConst.MailSmtpPassword, settings.SmtpPassword);
        basic.UpdateInt(AppSettingsConst.MailClientType, settings.MailClient);
        basic.UpdateInt(AppSettingsConst.MailFontArtSettings, settings.MailFontArt);
        basic.UpdateString(AppSettingsConst.GlobalEmailPrefix, settings.GlobalEmailPrefix);
        basic.UpdateString(AppSettingsConst.EscalationMailSender, settings.EscalationMailSender);
        await basic.SaveSettings();

        var app = await appSettingsBL.GetSettingsForUpdate(ApplicationKeys);
        app.UpdateString(ApplicationSettingID.SmtpDefaultSenderEmailAddress, settings.SmtpDefaultReturnAddress);
        app.UpdateBool(ApplicationSettingID.SmtpSslActive, settings.SmtpSslActive);
        app.UpdateString(ApplicationSettingID.ExchangeAddress, settings.ExchangeAddress);
        // Enums are stored as their int value, the same number GetMailSettings casts back.
        // Renumbering BradefenExchangeVersion or BradefenWebserviceMailType would therefore change
        // the meaning of stored settings.
        app.UpdateInt(ApplicationSettingID.ExchangeVersion, (int)settings.ExchangeVersion);
        app.UpdateString(ApplicationSettingID.ExchangeUsername, settings.ExchangeUsername);
        app.UpdateString(ApplicationSettingID.ExchangePassword, settings.ExchangePassword);
        app.UpdateString(ApplicationSettingID.InvoiceAndCreditVouchersSenderEmailAddress, settings.InvoiceAndCreditVouchersSenderEmailAddress);
        app.UpdateString(ApplicationSettingID.OfferSenderEmailAddress, settings.OfferSenderEmailAddress);
        app.UpdateString(ApplicationSettingID.OrderSenderEmailAddress, settings.OrderSenderEmailAddress);
        app.UpdateString(ApplicationSettingID.DeliveryAndPickupListSenderEmailAddress, settings.DeliveryAndPickupListSenderEmailAddress);
        app.UpdateString(ApplicationSettingID.HelpdeskSenderEmailAddress, settings.HelpdeskSenderEmailAddress);
        app.UpdateString(ApplicationSettingID.SignatureMailSender, settings.SignatureMailSender);
        app.UpdateInt(ApplicationSettingID.BradefenWebserviceMailType, (int)settings.WebserviceMailClient);
        app.UpdateBool(ApplicationSettingID.SmsGateWayActive, settings.IsSmsGateWayActive);
        app.UpdateString(ApplicationSettingID.SmsGateWay, settings.SmsGateWay);
        app.UpdateString(ApplicationSettingID.SmsGateWayPrefix, settings.SmsGateWayPrefix);
        app.UpdateString(ApplicationSettingID.GraphAppId, settings.GraphAppId);
        app.UpdateString(ApplicationSettingID.GraphAppTenant, settings.GraphAppTenant);
        app.UpdateString(ApplicationSettingID.GraphAppSecret, settings.GraphAppSecret);
        app.UpdateString(ApplicationSettingID.GraphFallbackSenderEmail, settings.GraphFallbackSenderEmail);
        // Saves the application group. Together with the save above, every key of both arrays has
        // now been updated from the DTO.
        await app.SaveSettings();
    }
}
