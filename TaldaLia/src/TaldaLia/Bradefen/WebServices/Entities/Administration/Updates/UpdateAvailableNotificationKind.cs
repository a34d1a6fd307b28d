namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Updates
{
    /// <summary>
    /// Kinds of update available notification kind; the members are the ones the callers name.
    /// </summary>
    public enum UpdateAvailableNotificationKind
    {
    }
}
