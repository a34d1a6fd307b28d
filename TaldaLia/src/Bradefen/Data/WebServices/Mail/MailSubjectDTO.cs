using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail
{
  /// <summary>
  ///   Subject of a mail
  /// </summary>
  [DataContract]
  public class MailSubjectDTO
  {
    /// <summary>
    ///   Gets or sets the subject text
    /// </summary>
    [DataMember]
    public string SubjectText { get; set; }
  }
}
