using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Install job for one update on one device.
    /// </summary>
    [DataContract]
    public class WindowsUpdateJobDTO : BaseLongDTO
    {
        /// <summary>
        /// Additional identifier of the windows update
        /// </summary>
        [DataMember]
        public string UpdateID { get; set; }

        /// <summary>
        /// Identifier of the device
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Current state
        /// </summary>
        [DataMember]
        public WindowsUpdateJobState State { get; set; }

        /// <summary>
        /// ExecuteInstant and ExecuteOnPolicy are separate flags; the filter names the first
        /// ExecuteInstantly.
        /// </summary>
        [DataMember]
        public bool ExecuteInstant { get; set; }

        /// <summary>
        /// When true, the job runs according to the policy.
        /// </summary>
        [DataMember]
        public bool ExecuteOnPolicy { get; set; }

        /// <summary>
        /// Not used yet
        /// </summary>
        [DataMember]
        public DateTime? ScheduledExecution { get; set; }

        /// <summary>
        /// Indicates wether a reboot will be performed after execution.
        /// ! If not reboot is required on installation this still will be true !
        /// </summary>
        [DataMember]
        public bool RebootAfterExecution { get; set; }
    }
}
