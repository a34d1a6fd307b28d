/*
 * Records a port and service name for a device, along with DHCP lease and DNS settings such as
 * domain, suffix search order and host name. Every property is virtual and marked DataMember; the
 * class derives from BaseEntity and is Serializable.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementPort : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual string ServiceName
        {
            get; set;
        }

        /// <summary>
        /// The lowercase name is used as is. It is a plain int, so an unset port reads as 0, and no
        /// range check limits it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int port
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool? DHCPEnabled
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual DateTime? DHCPLeaseExpires
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DNSDomain
        {
            get; set;
        }

        /// <summary>
        /// The primary and secondary suffix search entries are two separate strings, not a list, so
        /// at most two entries fit.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual string DNSDomainSuffixSearchOrderPrimary
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DNSDomainSuffixSearchOrderSecondary
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string DNSHostName
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int EmergencyPlanCount
        {
            get; set;
        }
    }
}
