using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Information about a mail to preview
  /// </summary>
  [DataContract]
  public class MailPreviewDTO
  {
    /// <summary>
    ///   Gets or sets the mail subject
    /// </summary>
    [DataMember]
    public string Subject { get; set; }

    /// <summary>
    ///   Gets or sets the mail body
    /// </summary>
    [DataMember]
    public string Body { get; set; }
  }
}
