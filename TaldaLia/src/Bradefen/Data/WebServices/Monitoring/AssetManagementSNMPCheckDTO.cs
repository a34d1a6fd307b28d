using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a SNMP check object for Asset Management used for Customer <see cref="AssetManagementSNMPCheckDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementSNMPCheckDTO : BaseDTO
    {
        /// <summary>
        /// Service description
        /// </summary>
        [DataMember]
        public string ServiceDescription { get; set; }

        /// <summary>
        /// Name of the system
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Community string
        /// </summary>
        [DataMember]
        public string CommunityString { get; set; }

        /// <summary>
        /// Indicates whether check is active
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Indicates whether to update the child record
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// sets the shape of the check interval
        /// 0 -> every xth minute
        /// 1 -> hourly at xth minute
        /// 2 -> daily at xth minute
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// sets the interval for the monitoring request , minutes for IntevalKind:0  , 
        /// total minutes from midnight for IntervalKind:1 or 2
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// SNMP check list
        /// </summary>
        [DataMember]
        public IList<AssetManagementSNMPOIDCheckDTO> SnmpOIDCheckDtoList { get; set; }
    }
}
