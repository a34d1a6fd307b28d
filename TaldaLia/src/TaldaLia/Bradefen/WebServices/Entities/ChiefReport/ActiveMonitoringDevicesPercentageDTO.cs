/*
 * Carries a single decimal monitoring percentage as a data contract, and it has no BaseDTO base
 * class.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
    [DataContract]
    public class ActiveMonitoringDevicesPercentageDTO
    {
        [DataMember]
        public decimal MonitoringPercentage { get; set; }
    }
}
