using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   File that is attached to a mail
  /// </summary>
  [DataContract]
  public class MailAttachmentDTO : BaseDTO
  {
    /// <summary>
    ///   Gets or sets the name of the attachment
    /// </summary>
    /// <remarks>Will not be formatted.</remarks>
    [DataMember]
    public string AttachmentName { get; set; }

    /// <summary>
    ///   Gets or sets the file data of the attachment
    /// </summary>
    [DataMember]
    public byte[] AttachmentData { get; set; }

    /// <summary>
    ///   Gets or sets wether the attachment is mandatory at all times.
    /// </summary>
    [DataMember]
    public bool IsMandatory { get; set; }
  }
}
