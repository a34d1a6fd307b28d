/*
 * Groups one patch with a list of devices as a data contract. The patch fields appear once at the
 * top, and PatchDeviceOverview holds AssetManagementPatchDeviceOverviewDTO entries. Like that
 * class, it does not derive from BaseDTO.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementPatchesOverviewDTO
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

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
        /// Null until assigned, since the property has no initializer.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementPatchDeviceOverviewDTO> PatchDeviceOverview { get; set; }
    }
}
