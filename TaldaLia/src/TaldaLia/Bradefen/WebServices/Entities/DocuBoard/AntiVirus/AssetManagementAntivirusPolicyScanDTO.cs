using Bradefen.Interfaces.DocuBoard.AntiVirus;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// A representation of an anti virus policy scan
    /// </summary>
    [DataContract]
    public class AssetManagementAntivirusPolicyScanDTO : BaseDTO
    {
        /// <summary>
        /// Get or sets the name of the policy scan.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The kind of the job.
        /// </summary>
        [DataMember]
        public GDataScanJobType JobType { get; set; }

        /// <summary>
        /// The schedule mode of the job.
        /// </summary>
        [DataMember]
        public GDataScanScheduleMode ScheduleMode { get; set; }

        /// <summary>
        /// True if the job was scheduled for monday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Monday { get; set; }

        /// <summary>
        /// True if the job was scheduled for tuesday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Tuesday { get; set; }

        /// <summary>
        /// True if the job was scheduled for wednesday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Wednesday { get; set; }

        /// <summary>
        /// True if the job was scheduled for thursday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Thursday { get; set; }

        /// <summary>
        /// True if the job was scheduled for friday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Friday { get; set; }

        /// <summary>
        /// True if the job was scheduled for saturday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Saturday { get; set; }

        /// <summary>
        /// True if the job was scheduled for sunday, otherwise false.
        /// </summary>
        [DataMember]
        public bool Sunday { get; set; }

        /// <summary>
        /// The scheduled execution time of the job.
        /// </summary>
        [DataMember]
        public DateTime? ExecutionTime { get; set; }

        /// <summary>
        /// The last execution time of the job (planned by the scheduler).
        /// </summary>
        [DataMember]
        public DateTime? LastExecutionTime { get; set; }

        /// <summary>
        /// True if the user selected a custom start date
        /// </summary>
        [DataMember]
        public bool UseCustomStartDate { get; set; }

        /// <summary>
        /// The locale time of the custom start date.
        /// </summary>
        [DataMember]
        public DateTime? CustomStartDateLocal { get; set; }

        /// <summary>
        /// True if the user is allowed to stop or cancel the scan job, otherwise false.
        /// </summary>
        [DataMember]
        public bool AllowUserStopOrCancelScanJob { get; set; }

        /// <summary>
        /// True if an alert should be handed out on info/warning/error states, otherwise false.
        /// </summary>
        [DataMember]
        public bool NotifyUser { get; set; }

        /// <summary>
        /// True if the scan result should be reported back to the management server. Otherwise false.
        /// </summary>
        [DataMember]
        public bool ReportScanProgress { get; set; }

        /// <summary>
        /// True if the device should be shutdown if no files are infected after the scan, otherwise false.
        /// </summary>
        [DataMember]
        public bool ShutdownClientAfterScanJob { get; set; }

        /// <summary>
        /// True if start delayed after next system startup is desired, if clientSystem is powered down at scheduled time, otherwise false.
        /// </summary>
        [DataMember]
        public bool RunDelayedIfNoPoweredUpAtScheduledTime { get; set; }

        /// <summary>
        /// Get or sets the ScanEngine, which is used when a scan starts.
        /// </summary>
        [DataMember]
        public GDataEngine ScanEngine { get; set; }

        /// <summary>
        /// The priority of the scan
        /// </summary>
        [DataMember]
        public GDataScanPriority Priority { get; set; }

        /// <summary>
        /// The set of files to be scanned
        /// </summary>
        [DataMember]
        public GDataScanFileTypeSet FileType { get; set; }

        /// <summary>
        /// The report set of files
        /// </summary>
        [DataMember]
        public GDataScanDetectionHandling ArchiveDetectionHandling { get; set; }

        /// <summary>
        /// The report set of viruses
        /// </summary>
        [DataMember]
        public GDataScanDetectionHandling FileDetectionHandling { get; set; }

        /// <summary>
        /// True if use heuristics is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool UseHeuristics { get; set; }

        /// <summary>
        /// True if check archives is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool CheckArchives { get; set; }

        /// <summary>
        /// True if check e-mail archives is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool CheckEmailArchives { get; set; }

        /// <summary>
        /// True if check system areas is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool CheckSystemAreas { get; set; }

        /// <summary>
        /// True if dialers, spyware, adware, riskware is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool CheckForDialerSpywareAdwareRiskware { get; set; }

        /// <summary>
        /// True if rootkits is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool CheckRootkits { get; set; }

        /// <summary>
        /// True if use all CPUs is checked, otherwise false.
        /// </summary>
        [DataMember]
        public bool UseAllCPUs { get; set; }

        /// <summary>
        /// The analysis scope.
        /// </summary>
        [DataMember]
        public GDataScanAnalysisScope AnalysisScope { get; set; }

        /// <summary>
        /// Contains a file and path list of files, which will be scanned.
        /// </summary>
        [DataMember]
        public string Directories { get; set; }

        /// <summary>
        /// Is set if the scan job is policy related, otherwise Null.
        /// </summary>
        [DataMember]
        public int? PolicyI3D { get; set; }

        /// <summary>
        /// Is set if the scan job is device related, otherwise Null.
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }

        /// <summary>
        /// Gets or sets the type of scan
        /// </summary>
        [DataMember]
        public AssetManagementAntivirusPolicyScanType ScanType { get; set; }
    }
}
