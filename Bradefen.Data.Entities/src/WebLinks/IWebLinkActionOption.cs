namespace Bradefen.Data.Entities.WebLinks;

/// <summary>
/// Options that can be used for <see cref="IWebLinkActionOption"/>
/// </summary>
public interface IWebLinkActionOption
{
    /// <summary>
    /// Optional: caption of target object that will be created or updated, e.g. title of activity
    /// </summary>
    string Caption { get; set; }

    /// <summary>
    /// Optional: text of target object that will be created or updated, e.g. value of activity
    /// </summary>
    string Text { get; set; }
}
