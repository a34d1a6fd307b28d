using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents the status of the service connector on the server
    /// </summary>
    [DataContract]
    public class AssetManagementServiceConnectorStatusDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Indicates whether the connector is installed
        /// </summary>
        [DataMember]
        public virtual bool IsInstalled { get; set; }

        /// <summary>
        /// Connector status
        /// </summary>
        [DataMember]
        public virtual string ServiceStatus { get; set; }

        /// <summary>
        /// Date of the installation
        /// </summary>
        [DataMember]
        public virtual DateTime InstallationDate { get; set; }

        /// <summary>
        /// Type, represented as enumeration entry for filtering
        /// </summary>
        [DataMember]
        public virtual ServiceConnectorServiceStatus ServiceStatusType { get; set; }
    }
}
