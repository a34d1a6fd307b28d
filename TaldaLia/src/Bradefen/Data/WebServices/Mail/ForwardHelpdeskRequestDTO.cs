using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Forward a helpdesk request by this information
  /// </summary>
  [DataContract]
  public class ForwardHelpdeskRequestDTO
  {
    /// <summary>
    ///   Gets the ID of the helpdesk
    /// </summary>
    [DataMember]
    public int HelpdeskI3D { get; set; }

    /// <summary>
    ///   Gets the helpdesk state
    /// </summary>
    [DataMember]
    public int NewHelpdeskStateI3D { get; set; }

    /// <summary>
    ///   Gets or sets the subject
    /// </summary>
    [DataMember]
    public string Subject { get; set; }

    /// <summary>
    ///   Gets the body
    /// </summary>
    [DataMember]
    public MailBodyDTO Body { get; set; }

    /// <summary>
    ///   Gets the external subject
    /// </summary>
    [DataMember]
    public string ExternalSubject { get; set; }

    /// <summary>
    ///   Gets the external mail body
    /// </summary>
    [DataMember]
    public MailBodyDTO ExternalBody { get; set; }

    /// <summary>
    ///   Gets or sets the recipients
    /// </summary>
    [DataMember]
    public IList<int> EmployeeI3DsTo { get; set; }

    /// <summary>
    ///   Gets or sets the CC recipients
    /// </summary>
    [DataMember]
    public IList<int> EmployeeI3DsCC { get; set; }

    /// <summary>
    ///   Gets or sets the BCC recipients
    /// </summary>
    [DataMember]
    public IList<int> EmployeeI3DsBCC { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 1 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser1 { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 2 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser2 { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 3 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser3 { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 4 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser4 { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 5 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser5 { get; set; }

    /// <summary>
    ///   Gets or sets if the adviser 6 should be informed
    /// </summary>
    [DataMember]
    public bool Adviser6 { get; set; }

    /// <summary>
    ///   Gets or sets if the editor should be informed
    /// </summary>
    [DataMember]
    public bool InformEditor { get; set; }

    /// <summary>
    ///   Gets or sets if the information should be sent via notify
    /// </summary>
    [DataMember]
    public bool InformViaNotify { get; set; }

    /// <summary>
    ///   Gets or sets if the customer should be informed
    /// </summary>
    [DataMember]
    public bool InformCustomer { get; set; }

    /// <summary>
    ///   Gets or sets the email address of the customer
    /// </summary>
    /// <remarks>Only required, if the current recipients does not contain the email address of the customer</remarks>
    [DataMember]
    public string CustomerMail { get; set; }

    /// <summary>
    ///   Gets or sets the history plain text
    /// </summary>
    [DataMember]
    public string HistoryPlainText { get; set; }

    #region Sender

    /// <summary>
    ///   Gets or sets the external sender
    /// </summary>
    [DataMember]
    public MailRecipientDTO Sender { get; set; }

    /// <summary>
    ///   Gets or sets the internal sender
    /// </summary>
    [DataMember]
    public MailRecipientDTO SenderInternal { get; set; }

    #endregion

    #region Attachments

    /// <summary>
    ///   Gets or sets the internal attachments
    /// </summary>
    [DataMember]
    public List<MailAttachmentDTO> InternalAttachments { get; set; }

    /// <summary>
    ///   Gets or sets a list of external attachments
    /// </summary>
    [DataMember]
    public List<MailAttachmentDTO> ExternalAttachments { get; set; }

    #endregion
  }
}
