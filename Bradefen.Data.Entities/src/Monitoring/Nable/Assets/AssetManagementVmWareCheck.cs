/*
 * Holds a VmWare check for one device and customer. It has an optional VM or host key, a category,
 * thresholds, vCenter address and credentials, an alarm flag, the shared interval fields and a
 * host overview navigation.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementVmWareCheck : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Both VmMachineI3D and VmHostI3D are nullable, so a check can refer to either one, or to
        /// neither.
        /// </summary>
        [DataMember]
        public int? VmMachineI3D { get; set; }

        /// <summary>
        /// An enum value, despite the I3D suffix that other members use for integer keys.
        /// </summary>
        [DataMember]
        public VmWareCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public bool AlarmCheckEnabled { get; set; }

        [DataMember]
        public int? VmHostI3D { get; set; }

        [DataMember]
        public string VCenterIpOrHost { get; set; }

        /// <summary>
        /// Spelled Username here but UserName on the crawler configuration.
        /// </summary>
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
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Set independently of VmHostI3D, and nothing here keeps the two consistent.
        /// </summary>
        [DataMember]
        public AssetManagementVmHostOverview VmHostOverview { get; set; }
        #endregion
    }
}
