using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinUpdate.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// The state of each Windows update on each device (install state, download, installation time), read by filter
/// and saved as DTOs.
/// </summary>
public class WindowsUpdateDeviceInformationWebServiceBL : BaseBL
{
    public WindowsUpdateDeviceInformationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each value of the filter that is set must match.
    /// </summary>
    public async Task<List<WindowsUpdateDeviceInformationDTO>> GetWindowsUpdateDeviceInformationByFilter(WindowsUpdateDeviceInformationFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        Expression<Func<WindowsUpdateDeviceInformation, bool>> where = x =>
            (filter.I3Ds == null || filter.I3Ds.Contains(x.I3D))
            && (filter.WindowsUpdateI3Ds == null || filter.WindowsUpdateI3Ds.Contains(x.WinUpdateI3D))
            && (filter.DeviceI3Ds == null || filter.DeviceI3Ds.Contains(x.DeviceI3D))
            && (filter.UpdateIDs == null || filter.UpdateIDs.Contains(x.UpdateID))
            && (filter.InstallStatus == null || filter.InstallStatus.Contains(x.InstallStatus));
        // A page is read only when both Offset and PageSize are set.
        var informations = filter.Offset != null && filter.PageSize != null
            ? await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().GetPageList(where, x => x.I3D, false, filter.Offset.Value, filter.PageSize.Value)
            : await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().GetList(where);
        return ObjectMapper.Map<IList<WindowsUpdateDeviceInformation>, List<WindowsUpdateDeviceInformationDTO>>(informations);
    }

    public async Task<List<WindowsUpdateDeviceInformationDTO>> SaveOrUpdateWindowsUpdateDeviceInformation(List<WindowsUpdateDeviceInformationDTO> informations)
    {
        Guard.NotNull(informations, nameof(informations));

        var saved = new List<WindowsUpdateDeviceInformation>();
        foreach (var information in ObjectMapper.Map<List<WindowsUpdateDeviceInformationDTO>, List<WindowsUpdateDeviceInformation>>(informations))
        {
            saved.Add(await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().SaveOrUpdate(information));
        }

        return ObjectMapper.Map<List<WindowsUpdateDeviceInformation>, List<WindowsUpdateDeviceInformationDTO>>(saved);
    }
}
