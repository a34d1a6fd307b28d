/*
 * Carries one flat overview row as a data contract. The row combines a patch's title, category,
 * result, date and install need with the customer and device it belongs to and the device's
 * online, crawler and class details.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementPatchOverviewDTO : BaseDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string InstallationResult { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public DateTime? InstalledDate { get; set; }

        [DataMember]
        public virtual bool NeedToInstall { get; set; }

        [DataMember]
        public virtual string InstallMessage { get; set; }

        /// <summary>
        /// Nullable bools, so each device status can be true, false or null when not set, unlike
        /// NeedToInstall, which is false by default.
        /// </summary>
        [DataMember]
        public virtual bool? DeviceOnline { get; set; }

        [DataMember]
        public virtual bool? IsSystemCrawlerInstalled { get; set; }

        [DataMember]
        public string DeviceClass { get; set; }
    }
}
