/*
 * Link row joining an employee, an account address contact and a mail template relationship kind
 * by their keys.
 */
namespace Bradefen.Data.Entities.Mail.Templates
{
    public class ContactToMailTemplateRelationshipKind : BaseEntity
    {

        public virtual int EmployeeI3D { get; set; }
        public virtual int AccountAddressContactI3D { get; set; }
        public virtual int MailTemplateRelationshipKindI3D { get; set; }


    }
}
