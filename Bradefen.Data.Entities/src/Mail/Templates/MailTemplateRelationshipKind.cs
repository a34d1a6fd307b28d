/*
 * Relationship kind for mail templates, with caption, description and a default flag.
 */
namespace Bradefen.Data.Entities.Mail.Templates
{
    public class MailTemplateRelationshipKind : BaseEntity
    {
        public virtual string Caption { get; set; }	
        public virtual bool IsDefault { get; set; }	
        public virtual string Description { get; set; }

    }
}
