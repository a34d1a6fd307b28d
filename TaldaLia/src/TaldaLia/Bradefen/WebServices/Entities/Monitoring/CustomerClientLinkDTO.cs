/*
 * Links one monitoring entry, given by its id, name, type and state, to a customer.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("customerclientlinks/", Group = "Monitoring")]
    public class CustomerClientLinkDTO : BaseDTO
    {
        /// <summary>
        /// CustomerI3D is nullable, so a link may carry no customer, while MonitoringType and State
        /// are raw ints rather than enums.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }

        [DataMember]
        public virtual int MonitoringID { get; set; }

        [DataMember]
        public virtual string MonitoringName { get; set; }

        [DataMember]
        public virtual int MonitoringType { get; set; }

        [DataMember]
        public virtual int State { get; set; }
    }
}
