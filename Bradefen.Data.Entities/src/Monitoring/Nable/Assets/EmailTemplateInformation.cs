/*
 * Pairs an email template text with its type. EmailTemplateTypeName holds an EmailTemplateType
 * enum value, not a string.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class EmailTemplateInformation : BaseEntity
    {
        [DataMember]
        public virtual string EmailTemplate { get; set; }

        [DataMember]
        public virtual EmailTemplateType EmailTemplateTypeName { get; set; }
    }
}
