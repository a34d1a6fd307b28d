using Bradefen.Data.Entities.License;
using Bradefen.Interfaces.License;

namespace Bradefen.DAO.Mappings.License;

/// <summary>
/// The software licence inventory: containers of a customer, their products, and each product's software and licence
/// sources. Names chosen here (the statements of update scripts 50095 and 50103 are not in the tree): the tables after
/// the classes, in the singular as 50095 names its neighbours AssetManagementLicenseType(Report); columns after the
/// properties.
/// </summary>
public class AssetManagementLicenseContainerMaps : BaseMaps<AssetManagementLicenseContainer>
{
    public AssetManagementLicenseContainerMaps()
    {
        Table("AssetManagementLicenseContainer");
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.Category).CustomType<AssetManagementLicenseContainerCategory>();
        Map(x => x.CustomerI3D);
    }
}

public class AssetManagementLicenseProductMaps : BaseMaps<AssetManagementLicenseProduct>
{
    public AssetManagementLicenseProductMaps()
    {
        Table("AssetManagementLicenseProduct");
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.OwnLicenseCount);
        Map(x => x.UsedLicenseCount);
        Map(x => x.ContainerI3D);
    }
}

public class AssetManagementLicenseSoftwareMaps : BaseMaps<AssetManagementLicenseSoftware>
{
    public AssetManagementLicenseSoftwareMaps()
    {
        Table("AssetManagementLicenseSoftware");
        Map(x => x.Name);
        Map(x => x.Manufacturer);
        Map(x => x.Version);
        Map(x => x.ProductI3D);
    }
}

public class AssetManagementLicenseLicenseSourceMaps : BaseMaps<AssetManagementLicenseLicenseSource>
{
    public AssetManagementLicenseLicenseSourceMaps()
    {
        Table("AssetManagementLicenseLicenseSource");
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.ProductI3D);
        Map(x => x.LicenseCount);
    }
}
