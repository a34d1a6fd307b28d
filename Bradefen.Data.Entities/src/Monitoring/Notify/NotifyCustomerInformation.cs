/*
 * Pairs a NotifyContactRequest with a BradefenConnectionHelpdeskDTO; because the class has
 * DataContract, DataContractSerializer writes only these two DataMember properties.
 */
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Notify
{
    [DataContract]
    public class NotifyCustomerInformation
    {
        [DataMember]
        public NotifyContactRequest Request { get; set; }

        [DataMember]
        public BradefenConnectionHelpdeskDTO Helpdesk { get; set; }
    }
}
