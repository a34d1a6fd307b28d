/*
 * Maps backup job states to fixed numeric codes, each carrying a German display label through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace Bradefen.BusinessLogic.RMMMonitoring.RmmBackup;

public enum JobStatus
{
    /// <summary>
    /// Codes group by range: 5000 is success, 6001 and 6002 are running states, and 7000 to 7007
    /// are failure kinds.
    /// </summary>
    [Description("Erfolgreich")]
    JOB_STATUS_STOP_SUCCESS = 5000,
    
    [Description("Läuft")]
    JOB_STATUS_RUNNING_ACTIVE = 6001,
    
    [Description("Wieder angestoßen")]
    JOB_STATUS_RUNNING_REVIVED = 6002,
    
    [Description("Timeout")]
    JOB_STATUS_FAILED_TIMEOUT = 7000,
    
    [Description("Warnung")]
    JOB_STATUS_FAILED_WARNING = 7001,
    
    [Description("Fehler")]
    JOB_STATUS_FAILED_ERROR = 7002,
    
    [Description("Quota")]
    JOB_STATUS_FAILED_QUOTA = 7003,
    
    [Description("Zeitpunkt verpasst")]
    JOB_STATUS_FAILED_SCHEDULEMISSED = 7004,
    
    [Description("Abgebrochen")]
    JOB_STATUS_FAILED_CANCELLED = 7005,
    
    [Description("Übersprungen (läuft bereits)")]
    JOB_STATUS_FAILED_SKIPALREADYRUNNING = 7006,
    
    [Description("Unterbrochen")]
    JOB_STATUS_FAILED_ABANDONED = 7007,
    
    /// <summary>
    /// Default is 0, outside every range above, and its label marks a job that has not run yet.
    /// </summary>
    [Description("Noch nicht gelaufen")]
    Default = 0
}
