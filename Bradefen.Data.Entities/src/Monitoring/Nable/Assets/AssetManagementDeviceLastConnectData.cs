/*
 * Serializable per-device row combining customer, device name and class, crawler install state and
 * version, online state, a check status indicator, and the latest action with its result and
 * helpdesk text.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceLastConnectData : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public virtual string ShortName { get; set; }
        [DataMember]
        public virtual string CustomerName { get; set; }
        [DataMember]
        public virtual string DeviceClass { get; set; }
        [DataMember]
        public virtual bool? IsSystemCralwerInstalled { get; set; }
        [DataMember]
        public virtual string SystemCrawlerVersion { get; set; }
        [DataMember]
        public virtual bool? IsOnline { get; set; }
        /// <summary>
        /// Nullable int, so null is distinct from any value; this type gives the numbers no meaning
        /// of its own.
        /// </summary>
        [DataMember]
        public virtual int? CheckStatusIndicator { get; set; }
        /// <summary>
        /// LastActionDate and LastActionResult are set independently; nothing keeps them in step.
        /// </summary>
        [DataMember]
        public virtual DateTime? LastActionDate { get; set; }
        [DataMember]
        public virtual string LastActionResult { get; set; }
        [DataMember]
        public virtual string HelpdeskDescription { get; set; }
    }
}
