/*
 * Gives one mailing its own subject and body for one relationship kind; both links are
 * non-nullable ints, so every row carries both ids, 0 if unset.
 */
namespace Bradefen.Data.Entities.Mailings
{
    public class MailingDataToRelationshipKind : BaseEntity
    {
        public virtual int MailingDataI3D
        {
            get;
            set;
        }

        public virtual string Subject
        {
            get;
            set;
        }
        
        public virtual string Body
        {
            get;
            set;
        }

        public virtual int MailTemplateRelationshipKindI3D
        {
            get;
            set;
        }
    }
}
