/*
 * Carries one set of system crawler, restart and online-status values together with a list of
 * device ids, plus an integer and a DeviceFieldUpdate value that are both named for the field to
 * update.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class AssetManagementDeviceCustomDTO
    {
        /// <summary>
        /// A list rather than the single id used by the other device DTOs, so one instance carries
        /// one set of values for several devices.
        /// </summary>
        [DataMember]
        public IList<int> DeviceI3D { get; set; }

        [DataMember]
        public bool SystemCrawlerNeedToInstall { get; set; }

        /// <summary>
        /// Holds the field choice as a raw int, apart from WhichFiledToUpdateType; nothing in this
        /// class keeps the two in step.
        /// </summary>
        [DataMember]
        public int WhichFiledToUpdate { get; set; }

        [DataMember]
        public virtual string SystemCrawlerVersion { get; set; }

        /// <summary>
        /// Nullable, so a missing date stays null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime? SystemCrawlerInstalledDate { get; set; }

        [DataMember]
        public virtual DateTime? SystemCrawlerUpdatedDate { get; set; }

        [DataMember]
        public virtual int SystemCrawlerStatus { get; set; }

        [DataMember]
        public virtual DateTime? LastActionDate { get; set; }

        [DataMember]
        public virtual bool IsOnLine { get; set; }

        [DataMember]
        public bool SystemCrawlerNeedToUnInstall { get; set; }

        [DataMember]
        public bool IsSystemCralwerInstalled { get; set; }

        [DataMember]
        public DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }

        [DataMember]
        public DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }

        [DataMember]
        public bool IsSystemCrawlerRestart { get; set; }

        [DataMember]
        public bool IsDeviceRestart { get; set; }

        [DataMember]
        public virtual bool IsScheduleDeviceRestart { get; set; }

        [DataMember]
        public virtual DateTime? DeviceRestartDateTime { get; set; }

        [DataMember]
        public virtual ServiceWorkStatusType ServiceWorkStatus { get; set; }

        [DataMember]
        public DeviceFieldUpdate WhichFiledToUpdateType { get; set; }
    }
}
