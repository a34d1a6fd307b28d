namespace Bradefen.Data.Entities.Monitoring.Notify;

/// <summary>
/// Entität für NotifyHelpdeskHistoryOverview
/// </summary>
public class NotifyHelpdeskHistoryOverview : PersistedEntity
{
    /// <summary>
    /// NotifyRequestI3D of notifymessage in notifyhelpdeskhistory
    /// </summary>
    public int NotifyRequestI3D { get; set; }
    /// <summary>
    /// HistoryAction in notifyhelpdeskhistory
    /// </summary>
    public string HistoryAction { get; set; }
    /// <summary>
    /// HistoryCaption in notifyhelpdeskhistory
    /// </summary>
    public string HistoryCaption { get; set; }
    /// <summary>
    /// HistoryDescription in notifyhelpdeskhistory
    /// </summary>
    public string HistoryDescription { get; set; }
    /// <summary>
    /// Id of history in notifyhelpdeskhistory
    /// </summary>
    public int? NotifyHelpdeskHistoryI3D { get; set; }
    /// <summary>
    /// Whether user has read history of notify message
    /// </summary>
    public bool? HasRead { get; set; }
    /// <summary>
    /// The date when notification has been read
    /// </summary>
    public DateTime? HasReadDate { get; set; }
    /// <summary>
    /// The date of the helpdesk entry
    /// </summary>
    public DateTime? HistoryDate { get; set; }
}
