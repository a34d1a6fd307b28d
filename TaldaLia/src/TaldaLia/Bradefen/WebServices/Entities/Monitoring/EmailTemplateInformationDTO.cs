/*
 * Pairs an email template's text with its EmailTemplateType value.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("emailtemplates/informations", Group = "Monitoring")]
    public class EmailTemplateInformationDTO : BaseDTO
    {
        [DataMember]
        public virtual string EmailTemplate { get; set; }

        /// <summary>
        /// Despite the Name suffix, this property holds the enum value, not a string.
        /// </summary>
        [DataMember]
        public virtual EmailTemplateType EmailTemplateTypeName { get; set; }
    }
}
