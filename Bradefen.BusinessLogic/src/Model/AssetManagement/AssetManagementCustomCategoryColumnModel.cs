namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of a column of a custom category; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementCustomCategoryColumnModel
{
    public int I3D { get; set; }
    public int ObjectKind { get; set; }
    public string DefaultValue { get; set; }
}
