/*
 * Describes one Windows update on one device: identity and text, state flags, severity, EULA,
 * download and hardware figures, install and uninstall options, and nested child updates,
 * categories and KB articles. Install and uninstall options share the same four-field shape,
 * nullable so each value may be absent. ChildrenUpdates nests full records of this same type, so a
 * serialized update forms a tree whose depth follows the data.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateDTO : BaseDTO
    {
        [DataMember()]
        public int DeviceI3D { get; set; }

        [DataMember()]
        public string Title { get; set; }

        [DataMember()]
        public WindowsUpdateTypes Type { get; set; }

        [DataMember()]
        public int? RevisionNumber { get; set; }

        /// <summary>
        /// The GUID is kept as a string, so this type does not check its format.
        /// </summary>
        [DataMember()]
        public string UpdateGUID { get; set; }

        [DataMember()]
        public string Description { get; set; }

        [DataMember()]
        public bool IsOptional { get; set; }

        [DataMember()]
        public bool IsBeta { get; set; }

        [DataMember()]
        public bool IsHidden { get; set; }

        [DataMember()]
        public bool IsInstalled { get; set; }

        [DataMember()]
        public bool IsMandatory { get; set; }

        [DataMember()]
        public string MsrcSeverity { get; set; }

        [DataMember()]
        public bool IsEulaAccepted { get; set; }

        [DataMember()]
        public string EulaText { get; set; }

        [DataMember()]
        public string ReleaseNotes { get; set; }

        /// <summary>
        /// decimal? allows fractional sizes as well as no size at all; this type does not fix which
        /// unit applies.
        /// </summary>
        [DataMember()]
        public decimal? MaxDownloadSize { get; set; }

        [DataMember()]
        public decimal? MinDownloadSize { get; set; }

        [DataMember()]
        public int? RecommendedCpuSpeed { get; set; }

        [DataMember()]
        public int? RecommendedHardDiskSpace { get; set; }

        [DataMember()]
        public int? RecommendedMemory { get; set; }

        [DataMember()]
        public DateTime? DeploymentChanged { get; set; }

        [DataMember()]
        public DateTime? Deadline { get; set; }

        [DataMember()]
        public bool? InstallOptionsRequiresNetworkConnectivity { get; set; }

        [DataMember()]
        public bool? InstallOptionsCanRequestUserInput { get; set; }

        [DataMember()]
        public WindowsUpdateInstallationImpact? InstallOptionsImpact { get; set; }

        [DataMember()]
        public WindowsUpdateInstallationRebootBehavior? InstallOptionsRebootBehavior { get; set; }

        [DataMember()]
        public bool IsUninstallable { get; set; }

        [DataMember()]
        public bool? UninstallOptionsRequiresNetworkConnectivity { get; set; }

        [DataMember()]
        public bool? UninstallOptionsCanRequestUserInput { get; set; }

        [DataMember()]
        public WindowsUpdateInstallationImpact? UninstallOptionsImpact { get; set; }

        [DataMember()]
        public WindowsUpdateInstallationRebootBehavior? UninstallOptionsRebootBehavior { get; set; }

        /// <summary>
        /// Nullable, so a record can be sent without a parent id, while ChildrenUpdates carries the
        /// nested records in the other direction.
        /// </summary>
        [DataMember()]
        public int? ParentUpdateI3D { get; set; }

        /// <summary>
        /// The contract does not set IsReference, so the nested graph must not loop back to an
        /// ancestor, or the serializer cannot write it.
        /// </summary>
        [DataMember()]
        public List<AssetManagementWindowsUpdateDTO> ChildrenUpdates { get; set; }

        [DataMember()]
        public List<AssetManagementWindowsUpdateCategoryDTO> Categories { get; set; }

        [DataMember()]
        public List<AssetManagementWindowsUpdateKBArticleDTO> KBArticles { get; set; }

        [DataMember()]
        public string UninstallationNotes { get; set; }
    }
}
