using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a logging entry to show in the logging overview in each related customer
    /// </summary>
    [DataContract]
    public class AssetManagementServiceConnectorLogOverviewDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Unique identifier of the device
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Device name
        /// </summary>
        [DataMember]
        public virtual string DeviceName { get; set; }

        /// <summary>
        /// Unique identifier of Customer whom own the device
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Customer name
        /// </summary>
        [DataMember]
        public virtual string CustomerName { get; set; }

        /// <summary>
        /// Type of the log
        /// </summary>
        [DataMember]
        public virtual string LogType { get; set; }

        /// <summary>
        /// Content of the log
        /// </summary>
        [DataMember]
        public virtual string LogMessage { get; set; }

        /// <summary>
        /// Exception
        /// </summary>
        [DataMember]
        public virtual string Exception { get; set; }

        /// <summary>
        /// Date the exception occurred
        /// </summary>
        [DataMember]
        public virtual string LogDate { get; set; }

        /// <summary>
        /// Type, represented as enumeration entry for filtering
        /// </summary>
        [DataMember]
        public virtual ServiceConnectorLogType ConnectorLogType { get; set; }
    }
}
