/*
 * Data-contract settings for a Hyper-V check on one device. They hold the category chosen by
 * CategoryTypeI3D, a LUN display name, thresholds and Criteria, a domain, user name and password,
 * the interval, and an attached HvSystemServiceOverview.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementHyperVCheck : BaseEntity
    {
        [DataMember]
        public int ComputerSystemI3D { get; set; }

        /// <summary>
        /// CategoryTypeI3D is typed as the HyperVCategoryTypes enum, so it defaults to that enum's
        /// 0 value.
        /// </summary>
        [DataMember]
        public WebServices.Monitoring.HyperVCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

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

        /// <summary>
        /// HvSystemServiceOverview has no initializer, so it is null unless a caller attaches one.
        /// </summary>
        [DataMember]
        public AssetManagementHvSystemServiceOverview HvSystemServiceOverview { get; set; }
    }
}
