/*
 * Serves the DHCP leases of server subnets to remote clients without the generic item base class:
 * each method fetches the entity DAO from the session and maps between entities and DTOs itself
 * with ObjectMapper. The lists map an IList of entities to a List of DTOs; a save maps the DTO to
 * an entity, stores it with SaveOrUpdate and maps the stored entity back.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The DHCP leases of a server subnet, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL : BaseBL
{
    public AssetManagementDHCPServerSubnetLeaseInfoWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfos()
    {
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetLeaseInfo>, List<AssetManagementDHCPServerSubnetLeaseInfoDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetLeaseInfo>().GetList());
    }

    /// <summary>
    /// The entries of the DHCP server subnet with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfoByServerSubnetInfo(int serverSubnetInfoI3D)
    {
        // Matches on ServerSubnetInfoI3D alone; the customer or configuration of the subnet is not
        // compared.
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetLeaseInfo>, List<AssetManagementDHCPServerSubnetLeaseInfoDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetLeaseInfo>().GetList(f => f.ServerSubnetInfoI3D == serverSubnetInfoI3D));
    }

    public async Task<Result<AssetManagementDHCPServerSubnetLeaseInfoDTO>> SaveAssetManagementDHCPServerSubnetLeaseInfo(AssetManagementDHCPServerSubnetLeaseInfoDTO item)
    {
        var saved = await Session.GetGenericDAO<AssetManagementDHCPServerSubnetLeaseInfo>().SaveOrUpdate(ObjectMapper.Map<AssetManagementDHCPServerSubnetLeaseInfoDTO, AssetManagementDHCPServerSubnetLeaseInfo>(item));
        // The reply is always a success; an exception from the DAO or the mapper propagates rather
        // than becoming an error Result.
        return Result<AssetManagementDHCPServerSubnetLeaseInfoDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDHCPServerSubnetLeaseInfo, AssetManagementDHCPServerSubnetLeaseInfoDTO>(saved));
    }
}
