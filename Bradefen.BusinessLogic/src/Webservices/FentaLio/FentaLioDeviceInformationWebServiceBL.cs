using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Falcon;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;

namespace Bradefen.BusinessLogic.WebServices.FentaLio;

/// <summary>
/// The Falcon identifier of each device, as its agent reports it.
/// </summary>
public class FentaLioDeviceInformationWebServiceBL : BaseBL
{
    public FentaLioDeviceInformationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Keeps one row per device: the device's row takes the reported identifier, a device without one gets one.
    /// </summary>
    public async Task<FentaLioDeviceInformationDTO> SaveOrUpdateAgentFentaLioDeviceInformation(FentaLioDeviceInformationDTO deviceInformation, LoggedInUser loggedInUser)
    {
        var dao = Session.GetGenericDAO<FentaLioDeviceInformation>();
        var information = (await dao.GetEntityList(i => i.DeviceI3D == deviceInformation.DeviceI3D)).FirstOrDefault()
            ?? new FentaLioDeviceInformation { DeviceI3D = deviceInformation.DeviceI3D };
        information.FalconDeviceIdentifier = deviceInformation.FalconDeviceIdentifier;
        await dao.SaveOrUpdate(information);
        return ObjectMapper.Map<FentaLioDeviceInformation, FentaLioDeviceInformationDTO>(information);
    }
}
