using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The names and descriptions known for SNMP OIDs.
/// </summary>
public class AssetManagementSNMPOidInformationWebServiceBL : BaseBL
{
    public AssetManagementSNMPOidInformationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// An OID has one information entry: the one stored for the OID is updated, else one is added.
    /// </summary>
    public async Task SaveOidInformations(AssetManagementSNMPOidInformationDTO[] informations)
    {
        var dao = Session.GetGenericDAO<AssetManagementSNMPOidInformation>();
        foreach (var information in informations ?? Array.Empty<AssetManagementSNMPOidInformationDTO>())
        {
            var entity = await dao.GetEntity(i => i.Oid == information.Oid) ?? new AssetManagementSNMPOidInformation();
            var i3D = entity.I3D;
            ObjectMapper.Map(information, entity);
            entity.I3D = i3D;
            await dao.SaveOrUpdate(entity);
        }
    }
}
