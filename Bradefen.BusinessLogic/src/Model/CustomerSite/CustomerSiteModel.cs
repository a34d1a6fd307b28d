namespace Bradefen.Model.CustomerSite;

/// <summary>
/// Data model of a customer site; the update scripts take its column names from it (nameof).
/// </summary>
public class CustomerSiteModel
{
    public int I3D { get; set; }
}
