/*
 * Serves the DHCP reservations of server subnets to remote clients, mapping by hand rather than
 * through the generic item base class. Each method gets the reservation DAO from the session, and
 * ObjectMapper converts entity lists to DTO lists and single DTOs to entities and back. Reading
 * all reservations, reading those of one subnet and saving one reservation are independent calls.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The DHCP reservations (hosts) of a server subnet, as the asset inventory found them, for remote clients.
/// </summary>
public class AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL : BaseBL
{
    public AssetManagementDHCPServerSubnetReservationsHostInfoWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfos()
    {
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetReservationsHostInfo>, List<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetReservationsHostInfo>().GetList());
    }

    /// <summary>
    /// The entries of the DHCP server subnet with the given I3D.
    /// </summary>
    public async Task<List<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfoByServerSubnetInfo(int serverSubnetInfoI3D)
    {
        // Only the reservation's ServerSubnetInfoI3D is compared; a key that matches no subnet
        // yields no entries rather than an error.
        return ObjectMapper.Map<IList<AssetManagementDHCPServerSubnetReservationsHostInfo>, List<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>>(await Session.GetGenericDAO<AssetManagementDHCPServerSubnetReservationsHostInfo>().GetList(f => f.ServerSubnetInfoI3D == serverSubnetInfoI3D));
    }

    public async Task<Result<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> SaveAssetManagementDHCPServerSubnetReservationsHostInfo(AssetManagementDHCPServerSubnetReservationsHostInfoDTO item)
    {
        // The entity SaveOrUpdate returns is mapped back, so the reply shows what the DAO stored
        // rather than the request.
        var saved = await Session.GetGenericDAO<AssetManagementDHCPServerSubnetReservationsHostInfo>().SaveOrUpdate(ObjectMapper.Map<AssetManagementDHCPServerSubnetReservationsHostInfoDTO, AssetManagementDHCPServerSubnetReservationsHostInfo>(item));
        // Always a success; exceptions from the DAO or the mapper propagate.
        return Result<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>.AsSuccess(ObjectMapper.Map<AssetManagementDHCPServerSubnetReservationsHostInfo, AssetManagementDHCPServerSubnetReservationsHostInfoDTO>(saved));
    }
}
