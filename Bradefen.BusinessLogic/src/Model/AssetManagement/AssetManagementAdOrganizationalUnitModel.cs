namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of an Active Directory organizational unit; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementAdOrganizationalUnitModel
{
    public int I3D { get; set; }
    public string Ou { get; set; }
}
