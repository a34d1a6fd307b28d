/*
 * Serves the DHCP options of server subnets to remote clients in the same way as the lease
 * service: the session's generic DAO reads and stores the entities, and ObjectMapper converts them
 * to and from DTOs in each method. The by-subnet list narrows the read to one ServerSubnetInfoI3D;
 * the save returns the entity as SaveOrUpdate handed it back, mapped to a DTO.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The DHCP options of a server subnet, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementDHCPServerSubnetOptionWebServiceBL : BaseBL
{
    public AssetManagementDHCPServerSubnetOptionWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptions()
    {
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetOption>, List<AssetManagementDHCPServerSubnetOptionDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetOption>().GetList());
    }

    /// <summary>
    /// The entries of the DHCP server subnet with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptionByServerSubnetInfo(int serverSubnetInfoI3D)
    {
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetOption>, List<AssetManagementDHCPServerSubnetOptionDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetOption>().GetList(f => f.ServerSubnetInfoI3D == serverSubnetInfoI3D));
    }

    public async Task<Result<AssetManagementDHCPServerSubnetOptionDTO>> SaveAssetManagementDHCPServerSubnetOption(AssetManagementDHCPServerSubnetOptionDTO item)
    {
        // The DTO is mapped to a new entity before SaveOrUpdate; the entity SaveOrUpdate returns,
        // not this one, is what gets mapped back.
        var saved = await Session.GetGenericDAO<AssetManagementDHCPServerSubnetOption>().SaveOrUpdate(ObjectMapper.Map<AssetManagementDHCPServerSubnetOptionDTO, AssetManagementDHCPServerSubnetOption>(item));
        // No error Result is built here; failures surface as exceptions.
        return Result<AssetManagementDHCPServerSubnetOptionDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDHCPServerSubnetOption, AssetManagementDHCPServerSubnetOptionDTO>(saved));
    }
}
