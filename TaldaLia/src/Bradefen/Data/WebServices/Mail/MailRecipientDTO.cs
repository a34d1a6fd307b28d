using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Recipient DTO
  /// </summary>
  [DataContract]
  public class MailRecipientDTO : BaseDTO
  {
    /// <summary>
    ///   Gets or sets the mail addres of the recipient
    /// </summary>
    [DataMember]
    public string RecipientAddress { get; set; }

    /// <summary>
    ///   Gets or sets the display name of the receiver
    /// </summary>
    [DataMember]
    public string DisplayName { get; set; }
  }
}
