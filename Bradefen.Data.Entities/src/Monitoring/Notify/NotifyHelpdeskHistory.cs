using Bradefen.Data.Entities.CustomerArea.Support;

namespace Bradefen.Data.Entities.Monitoring.Notify;

/// <summary>
/// Entität für NotifyHelpdeskHistory
/// </summary>
public class NotifyHelpdeskHistory : BaseEntity
{
    /// <summary>
    /// HelpdeskHistory in notifyhelpdeskhistory
    /// </summary>
    public HelpdeskHistory HelpdeskHistory { get; set; }
    /// <summary>
    /// Whether user has read history of notify message
    /// </summary>
    public bool? HasRead { get; set; }
    /// <summary>
    /// The date when notification has been read
    /// </summary>
    public DateTime? HasReadDate { get; set; }
}
