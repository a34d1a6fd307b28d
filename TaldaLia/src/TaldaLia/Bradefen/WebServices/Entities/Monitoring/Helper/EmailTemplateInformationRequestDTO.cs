/*
 * Request carrying a MonitoringEmailTemplate value and a list of EmailTemplateInformationDTO
 * entries, both serialized through the data contract.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EmailTemplateInformationRequestDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MonitoringEmailTemplate MonitoringTemplateType
        {
            get;
            set;
        }

        /// <summary>
        /// No initializer, and the constructor sets nothing, so the list is null until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.IList<EmailTemplateInformationDTO> EmailTemplateInformationList
        {
            get;
            set;
        }
    
        public EmailTemplateInformationRequestDTO()
        {
        }
    }
}
