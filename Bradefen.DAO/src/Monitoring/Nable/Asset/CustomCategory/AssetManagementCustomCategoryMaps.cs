using Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;
using Bradefen.Interfaces.CustomCategory;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.CustomCategory;

/// <summary>
/// A custom field: table AssetManagementCustomCategoryColumns (update scripts 50109, 50110, 50836; the conditional-assignment
/// SQL reads I3D, ObjectKind, DataKind and DefaultValue); Name after the property (chosen here).
/// </summary>
public class AssetManagementCustomCategoryColumnMaps : BaseMaps<AssetManagementCustomCategoryColumn>
{
    public AssetManagementCustomCategoryColumnMaps()
    {
        Table("AssetManagementCustomCategoryColumns");
        Map(x => x.Name);
        Map(x => x.ObjectKind).CustomType<AssetManagementCustomCategoryObjectKind>();
        Map(x => x.DataKind).CustomType<AssetManagementCustomCategoryFieldType>();
        Map(x => x.DefaultValue);
    }
}

/// <summary>
/// A stored custom-field value: table AssetManagementCustomCategoryData (update scripts 50746, which adds ObjectSid
/// NVARCHAR(512), 50836 with ColumnI3D, ObjectI3D and Value; 50120 makes the values nvarchar).
/// </summary>
public class AssetManagementCustomCategoryDataMaps : BaseMaps<AssetManagementCustomCategoryData>
{
    public AssetManagementCustomCategoryDataMaps()
    {
        Table("AssetManagementCustomCategoryData");
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectSid).Length(512).Nullable();
        Map(x => x.ColumnI3D);
        Map(x => x.Value).Length(int.MaxValue);
    }
}

/// <summary>
/// The layout of an object kind: table AssetManagementCustomCategoryLayouts (update script 50113 changes the type of its
/// value column; the AssetManagement prefix as its neighbours have it, chosen here), columns after the properties.
/// </summary>
public class AssetManagementCustomCategoryLayoutMaps : BaseMaps<AssetManagementCustomCategoryLayout>
{
    public AssetManagementCustomCategoryLayoutMaps()
    {
        Table("AssetManagementCustomCategoryLayouts");
        Map(x => x.ObjectKind).CustomType<AssetManagementCustomCategoryObjectKind>();
        Map(x => x.Value).Length(int.MaxValue);
    }
}

/// <summary>
/// A setting of a custom field: table AssetManagementCustomCategorySettings (update scripts 50113, 50115 adds Name), the
/// other columns after the properties.
/// </summary>
public class AssetManagementCustomCategorySettingMaps : BaseMaps<AssetManagementCustomCategorySetting>
{
    public AssetManagementCustomCategorySettingMaps()
    {
        Table("AssetManagementCustomCategorySettings");
        Map(x => x.ColumnI3D);
        Map(x => x.Value).Length(int.MaxValue);
        Map(x => x.Name);
    }
}
