using System.ComponentModel;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

/// <summary>
/// Entität für Backup-Status-Überprüfungen im Asset Management
/// </summary>
public class AssetManagementBackupStatusCheck : BaseEntity
{
    /// <summary>
    /// Gets or sets the product type	
    /// </summary>
    [DataMember]
    public int BackupTypeI3D { get; set; }

    /// <summary>
    /// Gets or sets the server name
    /// </summary>
    [DataMember]
    public string ServerName { get; set; }

    /// <summary>
    /// Gets or sets the database name
    /// </summary>
    [DataMember]
    public string DatabaseName { get; set; }

    /// <summary>
    /// Gets or sets the domain
    /// </summary>
    [DataMember]
    public string Domain { get; set; }

    /// <summary>
    /// Gets or sets the user name
    /// </summary>
    [DataMember]
    public string UserName { get; set; }

    /// <summary>
    /// Gets or sets the password
    /// </summary>
    [DataMember]
    public string Password { get; set; }

    /// <summary>
    /// Gets or sets the next run (Ticks)
    /// </summary>
    [DataMember]
    public int NextRun { get; set; }

    /// <summary>
    /// Gets or sets whether type of authentication
    /// </summary>
    [DataMember]
    public bool IntegratedSecurity { get; set; }

    /// <summary>
    /// Gets or sets backup job ID
    /// </summary>
    [DataMember]
    public string BackupJobId { get; set; }

    /// <summary>
    /// Gets or sets how many days back should the backups be
    /// </summary>
    [DataMember]
    [DefaultValue(0)]
    public int ValidateBackDays { get; set; }

    /// <summary>
    /// Gets the type of the backup product
    /// </summary>
    [DataMember]
    public BackupProduct BackupProductValue { get; set; }

    /// <summary>
    /// Gets or sets if the child record should be updated
    /// </summary>
    [DataMember]
    public bool IsChildRecordUpdate { get; set; }


    /// <summary>
    /// Gets or sets the unique identifier of the device
    /// </summary>

    [DataMember]
    public int DeviceI3D { get; set; }

    /// <summary>
    /// Gets or sets the customer id of the customer
    /// </summary>
    [DataMember]
    public int CustomerI3D { get; set; }


    /// <summary>
    /// Gets or sets the custom Interval Type
    /// </summary>
    [DataMember]
    public int IntervalKind { get; set; }

    /// <summary>
    /// Gets or sets the custom Interval Value
    /// </summary>
    [DataMember]
    public int? IntervalValue { get; set; }

    /// <summary>
    /// Gets or sets the backup jobs name
    /// </summary>
    [DataMember]
    public string BackupJobName { get; set; }

    /// <summary>
    /// On which day to execute 
    /// </summary>
    public Bradefen.Interfaces.Monitoring.DayOfWeek ExecuteOnDaysOfWeek { get; set; }
    /// <summary>
    /// An optional From/To window for each weekday, running Sunday through Saturday. Each pair
    /// belongs to the matching day flag in ExecuteOnDaysOfWeek. Either bound may be null, and From
    /// and To are set independently, so a window is only complete when both values of the same day
    /// are present.
    /// </summary>
    public DateTime? ExecuteSundayFrom { get; set; }
    public DateTime? ExecuteSundayTo { get; set; }
    public DateTime? ExecuteMondayFrom { get; set; }
    public DateTime? ExecuteMondayTo { get; set; }
    public DateTime? ExecuteTuesdayFrom { get; set; }
    public DateTime? ExecuteTuesdayTo { get; set; }
    public DateTime? ExecuteWednesdayFrom { get; set; }
    public DateTime? ExecuteWednesdayTo { get; set; }
    public DateTime? ExecuteThursdayFrom { get; set; }
    public DateTime? ExecuteThursdayTo { get; set; }
    public DateTime? ExecuteFridayFrom { get; set; }
    public DateTime? ExecuteFridayTo { get; set; }
    /// <summary>
    /// Saturday closes the sequence that started with Sunday. Adding or renaming a day here means
    /// updating the matching pair and the day flags together.
    /// </summary>
    public DateTime? ExecuteSaturdayFrom { get; set; }
    public DateTime? ExecuteSaturdayTo { get; set; }
}
