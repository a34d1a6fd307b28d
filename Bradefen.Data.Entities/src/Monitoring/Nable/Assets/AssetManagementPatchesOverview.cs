/*
 * Groups one patch with the devices it concerns. The patch title, category, result, date and
 * install flags sit once at the top with the customer fields, and PatchDeviceOverview lists the
 * per-device entries. It is a plain class, not a BaseEntity and not Serializable.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPatchesOverview
    {
        [System.Runtime.Serialization.DataMember]
        public int? CustomerI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string CustomerName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string Title
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string InstallationResult
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string Category
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime? InstalledDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool NeedToInstall
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string InstallMessage
        {
            get; set;
        }

        /// <summary>
        /// May be null until assigned; nothing in this class creates the list.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual IList<AssetManagementPatchDeviceOverview> PatchDeviceOverview
        {
            get; set;
        }
    }
}
