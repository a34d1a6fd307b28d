/*
 * Holds a Windows service check for one device and customer: service names, an auto-restart flag,
 * a timeout, a threshold and the shared interval fields.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementWindowsServiceCheck : BaseEntity
    {
        #region Properties

        /// <summary>
        /// A single string, even though it is named for several services.
        /// </summary>
        [DataMember]
        public string NameOfServices { get; set; }

        [DataMember]
        public bool IsAutoRestart { get; set; }

        /// <summary>
        /// The same four service fields appear on the overview helper and on the crawler
        /// configuration.
        /// </summary>
        [DataMember]
        public int TimeOutSeconds { get; set; }

        [DataMember]
        public int ThresholdValue { get; set; }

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
    }
}
