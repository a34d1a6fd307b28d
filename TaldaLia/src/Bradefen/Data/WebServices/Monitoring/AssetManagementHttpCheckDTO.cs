/*
 * Defines an HTTP check of one website URL for a device and customer, with an optional timeout, an
 * active flag, and a run interval given as a kind plus an optional value.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHttpCheckDTO : BaseDTO
    {
        [DataMember]
        public string WebsiteUrl { get; set; }
        /// <summary>
        /// This is nullable, and this class does not fix the unit of the timeout.
        /// </summary>
        [DataMember]
        public int? Timeout { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int IntervalKind { get; set; }
        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
