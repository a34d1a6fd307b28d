/*
 * Links an employee, an account address contact and a mail template relationship kind through
 * three integer identifiers, sent as a data contract on top of BaseDTO.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Mail.Templates
{
  /// <summary>
  ///   ContactToMailTemplateRelationshipKindDTO class
  /// </summary>
  [DataContract]
  public class ContactToMailTemplateRelationshipKindDTO : BaseDTO
  {
    /// <summary>
    /// A member absent from an incoming message stays 0, since these ints cannot be null.
    /// </summary>
    [DataMember]
    public int EmployeeI3D { get; set; }
    [DataMember]
    public int AccountAddressContactI3D { get; set; }
    [DataMember]
    public int MailTemplateRelationshipKindI3D { get; set; }
  }
}
