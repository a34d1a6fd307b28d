using Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
using Bradefen.Interfaces.Mail;
using Bradefen.Interfaces.Mail.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Mail settings information DTO class
  /// </summary>
  [DataContract]
  public class MailSettingsDTO
  {
    #region Designer settings

    /// <summary>
    ///   Gets or sets the font type to use for the mail designer
    /// </summary>
    [DataMember]
    public string FontFamily { get; set; }

    /// <summary>
    ///   Gets or sets the font size for the mail designer
    /// </summary>
    [DataMember]
    public int FontSize { get; set; }

    /// <summary>
    ///   Gets the strikeout setting
    /// </summary>
    [DataMember]
    public bool Strikeout { get; set; }

    /// <summary>
    ///   Gets the underline setting
    /// </summary>
    [DataMember]
    public bool Underline { get; set; }

    /// <summary>
    ///   Gets if font has to be cursive
    /// </summary>
    [DataMember]
    public bool Italic { get; set; }

    /// <summary>
    ///   Gets or sets if font has to have double thickness
    /// </summary>
    [DataMember]
    public bool Bold { get; set; }

    /// <summary>
    ///   Gets or sets the color of the font
    /// </summary>
    [DataMember]
    public ColorDTO Color { get; set; }

    /// <summary>
    ///   Gets or sets the font type art to use
    /// </summary>
    [DataMember]
    public int MailFontArt { get; set; }

    /// <summary>
    ///   Gets or sets which mail client to use for the designer
    /// </summary>
    [DataMember]
    public int MailClient { get; set; }

    #endregion

    #region Mail Account Settings

    /// <summary>
    ///   Gets or sets the SMTP host
    /// </summary>
    [DataMember]
    public string SmtpHost { get; set; }

    /// <summary>
    ///   Gets or sets the SMTP port
    /// </summary>
    [DataMember]
    public int SmtpPort { get; set; }

    /// <summary>
    ///   Gets or sets the connection time out
    /// </summary>
    [DataMember]
    public int TimeOut { get; set; }

    /// <summary>
    ///   Gets or sets the SMTP default return adress
    /// </summary>
    [DataMember]
    public string SmtpDefaultReturnAddress { get; set; }

    /// <summary>
    ///   Gets or sets if the service has to use smtp auth
    /// </summary>
    [DataMember]
    public bool UseSmtpAuth { get; set; }

    /// <summary>
    ///   Gets or sets the SMTP username
    /// </summary>
    [DataMember]
    public string SmtpUsername { get; set; }

    /// <summary>
    ///   Gets or sets the SMTP password
    /// </summary>
    [DataMember]
    public string SmtpPassword { get; set; }

    /// <summary>
    ///   Gets or sets if the service has to use SSL
    /// </summary>
    [DataMember]
    public bool SmtpSslActive { get; set; }

    /// <summary>
    ///   Gets or sets the exchange server address
    /// </summary>
    [DataMember]
    public string ExchangeAddress { get; set; }

    /// <summary>
    ///   Gets or sets the type of the exchange server
    /// </summary>
    [DataMember]
    public BradefenExchangeVersion ExchangeVersion { get; set; }

    /// <summary>
    ///   Gets or sets the exchange username
    /// </summary>
    [DataMember]
    public string ExchangeUsername { get; set; }

    /// <summary>
    ///   Gets or sets the exchange password
    /// </summary>
    [DataMember]
    public string ExchangePassword { get; set; }

    /// <summary>
    ///   Gets or sets the invoice and credit vouchers sender email address
    /// </summary>
    [DataMember]
    public string InvoiceAndCreditVouchersSenderEmailAddress { get; set; }

    /// <summary>
    ///   Gets or sets the sender email address of the offers
    /// </summary>
    [DataMember]
    public string OfferSenderEmailAddress { get; set; }

    /// <summary>
    ///   Gets or sets the sender email address of the order
    /// </summary>
    [DataMember]
    public string OrderSenderEmailAddress { get; set; }

    /// <summary>
    ///   Gets or sets the sender email address of the delivery and pickup lists
    /// </summary>
    [DataMember]
    public string DeliveryAndPickupListSenderEmailAddress { get; set; }

    /// <summary>
    ///   Gets or sets the sender email address of the helpdesk
    /// </summary>
    [DataMember]
    public string HelpdeskSenderEmailAddress { get; set; }

    /// <summary>
    ///   Gets or sets the signature email sender address
    /// </summary>
    [DataMember]
    public string SignatureMailSender { get; set; }

    /// <summary>
    ///   Gets or sets the global email client prefix
    /// </summary>
    [DataMember]
    public string GlobalEmailPrefix { get; set; }

    /// <summary>
    ///   Which subject type is the webservice using when sending mails?
    /// </summary>
    [DataMember]
    public BradefenWebserviceMailType WebserviceMailClient { get; set; }

    /// <summary>
    ///   Gets or sets the escalation sender address
    /// </summary>
    [DataMember]
    public string EscalationMailSender { get; set; }

    /// <summary>
    ///   Gets or sets the list of allowed mail addresses
    /// </summary>
    [DataMember]
    public List<string> AllowedEmails { get; set; }

    #endregion

    #region SMS

    /// <summary>
    ///   Gets or sets wether the sms gateway is activated
    /// </summary>
    [DataMember]
    public bool IsSmsGateWayActive { get; set; }

    /// <summary>
    ///   Gets or sets the sms gateway.
    /// </summary>
    [DataMember]
    public string SmsGateWay { get; set; }

    /// <summary>
    ///   Gets or sets the sms gateway prefix
    /// </summary>
    [DataMember]
    public string SmsGateWayPrefix { get; set; }

    #endregion

    #region Microsoft Graph API

    /// <summary>
    ///   Gets or sets the graph App ID
    /// </summary>
    [DataMember]
    public string GraphAppId { get; set; }

    /// <summary>
    ///   Gets or sets the graph app tenant
    /// </summary>
    [DataMember]
    public string GraphAppTenant { get; set; }

    /// <summary>
    ///   Gets or sets the graph app secret
    /// </summary>
    [DataMember]
    public string GraphAppSecret { get; set; }

    /// <summary>
    ///   Gets or sets the email address used for Graph API when sending emails if there is
    ///   no other address provided (Helpdesk Requests -> First step employee address)
    /// </summary>
    [DataMember]
    public string GraphFallbackSenderEmail { get; set; }

    #endregion
  }
}
