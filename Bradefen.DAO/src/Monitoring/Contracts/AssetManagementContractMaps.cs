using Bradefen.Data.Entities.Monitoring.Contracts;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.Monitoring.Contracts;

/// <summary>
/// A contract of a customer. Names chosen here (no script names the table): table AssetManagementContracts, columns after
/// the properties.
/// </summary>
public class AssetManagementContractMaps : BaseMaps<AssetManagementContract>
{
    public AssetManagementContractMaps()
    {
        Table("AssetManagementContracts");
        Map(x => x.ContractNumber);
        Map(x => x.ContractKind);
        Map(x => x.CustomerI3D);
        Map(x => x.StartDate).Nullable();
        Map(x => x.EndDate).Nullable();
        Map(x => x.LessorName);
        Map(x => x.Street);
        Map(x => x.Zip);
        Map(x => x.City);
        Map(x => x.Country);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.ContactName);
        Map(x => x.ContactPhone);
    }
}

/// <summary>
/// An object a contract covers. Names chosen here: table AssetManagementContractToItems, columns after the properties.
/// </summary>
public class AssetManagementContractToItemMaps : BaseMaps<AssetManagementContractToItem>
{
    public AssetManagementContractToItemMaps()
    {
        Table("AssetManagementContractToItems");
        Map(x => x.ContractI3D);
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
    }
}
