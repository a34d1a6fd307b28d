/*
 * Records whether the service connector is installed on a device for a customer, along with its
 * service status text and installation date.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementServiceConnectorStatus : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int CustomerI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool IsInstalled
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string ServiceStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so a device without an installation still reads DateTime.MinValue here;
        /// check IsInstalled before using it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual DateTime InstallationDate
        {
            get;
            set;
        }
    }
}
