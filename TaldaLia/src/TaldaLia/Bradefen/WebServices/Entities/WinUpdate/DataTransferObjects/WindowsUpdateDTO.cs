using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Types specific to MSXML 6.0 and Windows Update Agent
    /// <see href="https://msdn.microsoft.com/en-us/library/windows/desktop/aa387099(v=vs.85).aspx"/>
    /// </summary>
    [DataContract]
    // ReSharper disable once InconsistentNaming
    public class WindowsUpdateDTO : BaseDTO
    {
        /// <summary>
        /// Title of the windows update
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Description of the windows update
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Knowledgebase number of the windows update
        /// </summary>
        [DataMember]
        public string KBArticle { get; set; }

        /// <summary>
        /// Additional identifier of the windows update instead of the 'real' I3D
        /// </summary>
        [DataMember]
        public string UpdateID { get; set; }

        /// <summary>
        /// Optional - algorithm how to select updates for an entire location(http://technet.microsoft.com/en-us/library/cc181214.aspx).
        /// ! Not yet used !
        /// </summary>
        [DataMember]
        public int? RevisionNumber { get; set; }

        /// <summary>
        /// Describes the type of the IUpdate, an object that represents a software update.
        /// </summary>
        [DataMember]
        public UpdateType Type { get; set; }

        /// <summary>
        /// The languages that are supported by the update represented by the IUpdate.
        /// The string format of the value is implementation dependent.It is possible that it contains a comma-separated list.
        /// </summary>
        [DataMember]
        public string Languages { get; set; }

        /// <summary>
        /// Indicates whether the Microsoft Windows Update Web site automatically selects this update
        /// </summary>
        [DataMember]
        public bool AutoSelectOnWebSites { get; set; }

        /// <summary>
        /// Indicates whether source files (such as .cab or .msi files) required for this update can be downloaded from the Internet instead of the local source directory or the Windows Update catalog
        /// </summary>
        [DataMember]
        public bool CanRequireSource { get; set; }

        /// <summary>
        /// Indicates whether or not this update represented by the IUpdate is an uninstallable update
        /// </summary>
        [DataMember]
        public bool IsUninstallable { get; set; }

        /// <summary>
        /// Notes describing how to uninstall the update.
        /// If this update does not provide uninstall notes, the string will be empty.
        /// </summary>
        [DataMember]
        public string UninstallationNotes { get; set; }

        /// <summary>
        /// Release notes included with the update or an empty string if notes do not exist
        /// </summary>
        [DataMember]
        public string ReleaseNotes { get; set; }

        /// <summary>
        /// URL of the Web page for support for this update
        /// </summary>
        [DataMember]
        public string SupportUrl { get; set; }

        /// <summary>
        /// Indicates whether the update is offered or required
        /// </summary>
        [DataMember]
        public DeploymentAction DeploymentAction { get; set; }

        /// <summary>
        /// Determines how an update should be downloaded
        /// </summary>
        [DataMember]
        public DownloadPriority DownloadPriority { get; set; }

        /// <summary>
        /// The security rating that has been assigned to this update by the Microsoft Security Response Center (MSRC)
        /// If the update does not have a rating, a value of unspecified is returned
        /// </summary>
        [DataMember]
        public string MsrcSeverity { get; set; }

        /// <summary>
        /// Indicates whether the update represented by the IUpdate is a beta update
        /// </summary>
        [DataMember]
        public bool IsBeta { get; set; }

        /// <summary>
        /// Indicates whether the update is hidden.
        /// Hidden updates will be downloaded but not installed
        /// </summary>
        [DataMember]
        public bool IsHidden { get; set; }

        /// <summary>
        /// Indicates whether the update represented by the IUpdate is mandatory
        /// </summary>
        [DataMember]
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Indicates whether installatin of the update can request input from a user
        /// </summary>
        [DataMember]
        public bool? IBCanRequestUserInput { get; set; }

        /// <summary>
        /// Indicates whether installation of the update requires network connectivity.
        /// </summary>
        [DataMember]
        public bool? IBRequiresNetworkConnectivity { get; set; }

        /// <summary>
        /// Provides information about whether the update represented by the by the objectevaluates events by other processes
        /// </summary>
        [DataMember]
        public InstallationImpact? IBImpact { get; set; }

        /// <summary>
        /// Provides information about whether the update requires the local computer to restart
        /// </summary>
        [DataMember]
        public InstallationRebootBehavior? IBRebootBehavior { get; set; }

        /// <summary>
        /// Provides information about whether the update can request input from a user
        /// </summary>
        [DataMember]
        public bool? UIBCanRequestUserInput { get; set; }

        /// <summary>
        /// Indicates whether uninstallation of the update requires network connectivity
        /// </summary>
        [DataMember]
        public bool? UIBRequiresNetworkConnectivity { get; set; }

        /// <summary>
        /// Provides information about whether the update represented by the by the objectevaluates events by other processes. 
        /// </summary>
        [DataMember]
        public InstallationImpact? UIBImpact { get; set; }

        /// <summary>
        /// Provides information about whether the update requires the local computer to restart
        /// </summary>
        [DataMember]
        public InstallationRebootBehavior? UIBRebootBehavior { get; set; }

        /// <summary>
        /// End User License Agreement (EULA) text of the update or
        /// an empty string if EULA text is not available(i.e., IsBeta property is TRUE)
        /// </summary>
        [DataMember]
        public string EulaText { get; set; }

        /// <summary>
        /// Indicates the last time the update's deployment options changed
        /// </summary>
        [DataMember]
        public DateTime LastDeploymentChangeTime { get; set; }

        /// <summary>
        /// Deadline for the update
        /// </summary>
        [DataMember]
        public DateTime? Deadline { get; set; }

        /// <summary>
        /// The minimum CPU speed, in megahertz, recommended for installation of the update. 
        /// If no value is specified, zero is returned.
        /// </summary>
        [DataMember]
        public int RecommendedCpuSpeed { get; set; }

        /// <summary>
        /// The minimum free hard disk space, in megabytes, recommended for installation of the update. 
        /// If no value is specified, zero is returned.
        /// </summary>
        [DataMember]
        public int RecommendedHardDiskSpace { get; set; }

        /// <summary>
        /// The minimum memory, in megabytes, recommended for installation of the update. 
        /// If no value is specified, zero is returned. 
        /// </summary>
        [DataMember]
        public int RecommendedMemory { get; set; }

        /// <summary>
        /// The maximum size of files, in bytes, required for installation of the update that are stored on a location remote to the computer
        /// </summary>
        [DataMember]
        public decimal MaxDownloadSize { get; set; }

        /// <summary>
        /// The minimum size of files, in bytes, required for installation of the update that are stored on a location remote to the computer
        /// </summary>
        [DataMember]
        public decimal MinDownloadSize { get; set; }

        /// <summary>
        /// Null for updates that are not part of a bundle.
        /// </summary>
        [DataMember]
        public int? BundledUpdateI3D { get; set; }
    }
}
