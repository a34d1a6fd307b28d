using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

/// <summary>
/// Contains basic configuration info of the check
/// </summary>
public class AssetManagementCheckConfigurationsOverview : BaseEntity
{
    /// <summary>
    /// Gets or sets the unique identifier of the up control
    /// </summary>
    [DataMember]
    public virtual int CheckID { get; set; }

    /// <summary>
    /// Gets or sets if check is enabled/disabled
    /// </summary>
    [DataMember]
    public bool Status { get; set; }

    /// <summary>
    /// Gets or sets the start time
    /// </summary>
    [DataMember]
    public DateTime? StartTime { get; set; }

    /// <summary>
    /// Gets or sets the monitoring interval kind
    /// </summary>
    [DataMember]
    public int IntervalKind { get; set; }

    /// <summary>
    /// Gets or sets the monitoring interval value
    /// </summary>
    [DataMember]
    public int? IntervalInMinutes { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the device
    /// </summary>
    [DataMember]
    public int DeviceId { get; set; }

    /// <summary>
    /// Gets or sets if check is new
    /// </summary>
    [DataMember]
    public bool IsNewCheck { get; set; }

    /// <summary>
    /// Gets or sets the check type
    /// </summary>
    [DataMember]
    public int CheckType { get; set; }
    /// <summary>
    /// Start of the period in which this check raises no alert. Both bounds are nullable and set
    /// independently.
    /// </summary>
    [DataMember]
    public DateTime? NoAlertFrom { get; set; }
    /// <summary>
    /// End of the no-alert period. It must be read together with NoAlertFrom, because nothing here
    /// ties the two values together or orders them.
    /// </summary>
    [DataMember]
    public DateTime? NoAlertTo { get; set; }

    /// <summary>
    /// Gets or sets whether the Check is picked of device Monitoring Status
    /// </summary>
    [DataMember]
    public bool IsPicked { get; set; }

    /// <summary>
    /// Gets or sets the date and time the check was picked
    /// </summary>
    [DataMember]
    public DateTime? PickedDateTime { get; set; }
    #region Additional Properties

    /// <summary>
    /// Gets or sets the customer id
    /// </summary>
    [DataMember]
    public int? CustomerI3D { get; set; }

    /// <summary>
    /// Gets or sets the device name
    /// </summary>
    [DataMember]
    public string DeviceName { get; set; }

    /// <summary>
    /// Gets or sets the device class
    /// </summary>
    [DataMember]
    public string DeviceClass { get; set; }

    /// <summary>
    /// Gets or sets if device is currently online
    /// </summary>
    [DataMember]
    public bool? IsOnline { get; set; }

    /// <summary>
    /// Gets or sets the customer name
    /// </summary>
    [DataMember]
    public string CustomerName { get; set; }

    #endregion
}
