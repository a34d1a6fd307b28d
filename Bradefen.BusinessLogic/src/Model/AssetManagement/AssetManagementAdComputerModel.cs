namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of an Active Directory computer of a device; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementAdComputerModel
{
    public int DeviceI3D { get; set; }
    public int? OrganizationalUnitI3D { get; set; }
}
