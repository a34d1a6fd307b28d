/*
 * Carries one patch entry for a device as a data contract implementing IAssetManagementPatch. It
 * holds title, category, install result and date, whether the patch still needs installing with a
 * message, and an emergency plan count.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementPatchDTO : BaseDTO, IAssetManagementPatch
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string InstallationResult { get; set; }

        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Nullable, so the install date may be absent.
        /// </summary>
        [DataMember]
        public DateTime? InstalledDate { get; set; }

        [DataMember]
        public virtual bool NeedToInstall { get; set; }

        [DataMember]
        public virtual string InstallMessage { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
