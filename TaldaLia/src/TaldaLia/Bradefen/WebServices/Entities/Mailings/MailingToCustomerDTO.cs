/*
 * Data contract that links mailing data to a customer and an advisor, with a mailings number,
 * product family and product family action references, and an action flag; all seven properties
 * declared here are nullable.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingToCustomerDTO : BaseDTO
    {
        [DataMember]
        public int? MailingDataI3D { get; set; }
        [DataMember]
        public int? CustomerI3D { get; set; }
        [DataMember]
        public int? AdvisorI3D { get; set; }
        [DataMember]
        public int? MailingsNumber { get; set; }
        [DataMember]
        public int? ProductFamilyActionI3D { get; set; }
        [DataMember]
        public int? ProductFamilyI3D { get; set; }
        [DataMember]
        public bool? WithAction { get; set; }
    }
}
