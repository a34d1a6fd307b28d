using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents the help-desk options of one customer for one service type. Start and end times
    /// are nullable, so either may be absent. MonitoringServiceSetting and its overview repeat the
    /// same three help-desk fields, so a change here may need matching there.
    /// </summary>
    public class MonitoringServiceHelpdeskSetting : BaseEntity
    {
        #region property
        /// <summary>
        /// Gets or sets the CustomerI3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        ///Gets or sets the servicetype 
        /// </summary>
        [DataMember]
        public int ServiceType { get; set; }


        /// <summary>
        /// Gets or sets the IsCreateHelpdesk
        /// </summary>
        [DataMember]
        public   bool IsCreateHelpdesk { get; set; }

        /// <summary>
        /// Gets or sets the HelpdeskStartTime
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskStartTime { get; set; }

        /// <summary>
        /// Gets or sets the HelpdeskEndTime
        /// </summary>
        [DataMember]
        public DateTime? HelpdeskEndTime { get; set; }
        #endregion
    }
}
