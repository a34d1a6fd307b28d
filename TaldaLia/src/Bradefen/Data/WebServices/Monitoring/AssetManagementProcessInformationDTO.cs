using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents PowerShell tasks shown on the <see cref="Customer"/>
    /// task overview in the customer section
    /// Beside bunch other monitoring check amendments, PowerShell checks are replaced by Monitoring Tasks, meaning instead of getting logs,
    /// tasks like start and end timestamps are sent from Asset Management. 
    /// This DTO represents the Monitoring Task sent from Asset Management.
    /// </summary>
    [DataContract]
    public class AssetManagementProcessInformationDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { set; get; }

        /// <summary>
        /// Process kind
        /// </summary>
        [DataMember, DefaultValue(0)]
        public virtual ProcessKindTypes ProcessKind { get; set; }

        /// <summary>
        /// Indicates whether process has been started
        /// </summary>
        [DataMember, DefaultValue(false)]
        public virtual bool IsProcessStart { get; set; }

        /// <summary>
        /// Contains information about who has (manually) started the Monitoring Task;
        /// if it was an automatic start, it's left empty
        /// </summary>
        [DataMember]
        public string ProcessStartBy { get; set; }

        /// <summary>
        /// Date and time of the task started
        /// </summary>
        [DataMember]
        public DateTime ProcessStartDateTime { get; set; }

        /// <summary>
        /// Date and time of the task ended
        /// If left empty, the Monitoring Task is currently running; after the execution is finished
        /// and the results has sent to i3, the task is completed and the timestamp is sent to i3
        /// </summary>
        [DataMember]
        public DateTime? ProcessEndDateTime { get; set; }
    }
}
