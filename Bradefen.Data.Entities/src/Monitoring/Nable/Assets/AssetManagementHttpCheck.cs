/*
 * Data-contract settings for an HTTP check on one device: the URL to request, an optional Timeout,
 * an IsActive flag and the interval.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementHttpCheck : BaseEntity
    {
        [DataMember]
        public string WebsiteUrl { get; set; }

        /// <summary>
        /// Timeout is nullable, so an unset value stays null rather than 0. No unit is fixed here.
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
