/*
 * Bundles the inputs for one backup check run as a data contract: the device id, the protected
 * item's Guid as a string, two behaviour flags and an integer history window.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.RmmBackup
{
    [DataContract]
    public class RmmBackupCheckExecutionInputDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string ProtectedItemGuid { get; set; }

        [DataMember]
        public bool ConsiderScheduleSettings { get; set; }

        [DataMember]
        public bool ErrorOnNotYetExecuted { get; set; }

        [DataMember]
        public int CheckHistoryRetroactiveInDays { get; set; }
    }
}
