using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.TaskManagementInterface
{
    /// <summary>
    /// Class for holding TaskManagement settings.
    /// </summary>
    [DataContract]
    public class TaskManagementSettings
    {
        /// <summary>
        /// Gets or sets the time when the TaskManagement service was started last.
        /// </summary>
        [DataMember]
        public DateTime? LastTaskManagementRunning { get; set; }
        
        /// <summary>
        /// Gets or sets TaskManagement sender email address.
        /// </summary>
        [DataMember]
        public string TaskManagementSenderAddress { get; set; }

    }
}
