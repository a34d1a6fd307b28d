using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a serviceconnector health state
    /// </summary>
    public class MonitoringServiceConnectorHealthState
    {
        #region property

        /// <summary>
        /// Gets or sets the CustomerI3D of the MonitoringServiceConnectorHealthState
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the DeviceId of the MonitoringServiceConnectorHealthState
        /// </summary>
        [Obsolete("DeviceId is deprecated, please use DeviceGuid instead.")]
        [DataMember]
        public virtual int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the DeviceGuid of the MonitoringServiceConnectorHealthState
        /// </summary>
        [DataMember]
        public virtual Guid? DeviceGuid { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorWcfUrl of the MonitoringServiceConnectorHealthState
        /// </summary>
        [DataMember]
        public string ServiceConnectorWcfUrl { get; set; }

        /// <summary>
        /// Gets or sets the port number
        /// </summary>
        [DataMember]
        public virtual int PortNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the port is accessible
        /// </summary>
        [DataMember]
        public virtual bool IsPortAccess { get; set; }

        /// <summary>
        /// Gets or sets the help desk description
        /// </summary>
        [DataMember]
        public virtual string HelpdeskDescription { get; set; }

        /// <summary>
        /// Gets or sets the ServiceConnectorHealthState of the MonitoringServiceConnectorHealthState
        /// </summary>
        [DataMember]
        public virtual ServiceConnectorHealthStateType HealthStateType { get; set; }

        #endregion
    }
}
