/*
 * Flattens one patch row together with its device and customer into a single serializable
 * BaseEntity. Each row holds the customer number and name, device number, name and class, and the
 * patch title, category, result, date and install flags. It also carries TotalRecordCount, so a
 * row holds a count beside its own data. Some properties are virtual and some are not.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementPatchOverview : BaseEntity
    {
        /// <summary>
        /// Nullable, so a row can have no customer number, while DeviceI3D below is a plain int.
        /// </summary>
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
        public int DeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string DeviceName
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
        /// DeviceOnline and IsSystemCrawlerInstalled are nullable; null means the state was not
        /// set, not false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool? DeviceOnline
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool? IsSystemCrawlerInstalled
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public string DeviceClass
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int that defaults to 0; it sits on each row rather than on a container.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int TotalRecordCount
        {
            get;
            set;
        }

        /// <summary>
        /// Plain bool that defaults to false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool IsPatchEnabled
        {
            get; set;
        }
    }
}
