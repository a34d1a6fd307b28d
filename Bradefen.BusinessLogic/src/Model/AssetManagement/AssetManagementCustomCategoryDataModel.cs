namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of a value of a custom category column; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementCustomCategoryDataModel
{
    public int ColumnI3D { get; set; }
    public string Value { get; set; }
}
