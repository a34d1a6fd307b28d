using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinUpdate.Update;
using NHibernate.Linq;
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

        // Each criterion joins the query only when it is set: NHibernate can't translate Contains on a list that is null.
        var query = Session.GetGenericDAO<WindowsUpdateDeviceInformation>().Query();
        if (filter.I3Ds != null) query = query.Where(x => filter.I3Ds.Contains(x.I3D));
        if (filter.WindowsUpdateI3Ds != null) query = query.Where(x => filter.WindowsUpdateI3Ds.Contains(x.WinUpdateI3D));
        if (filter.DeviceI3Ds != null) query = query.Where(x => filter.DeviceI3Ds.Contains(x.DeviceI3D));
        if (filter.UpdateIDs != null) query = query.Where(x => filter.UpdateIDs.Contains(x.UpdateID));
        if (filter.InstallStatus != null) query = query.Where(x => filter.InstallStatus.Contains(x.InstallStatus));
        // A page is read only when both Offset and PageSize are set.
        if (filter.Offset != null && filter.PageSize != null) query = query.OrderBy(x => x.I3D).Skip(filter.Offset.Value).Take(filter.PageSize.Value);
        IList<WindowsUpdateDeviceInformation> informations = await query.ToListAsync();
        return ObjectMapper.Map<IList<WindowsUpdateDeviceInformation>, List<WindowsUpdateDeviceInformationDTO>>(informations);
    }

    public async Task<List<WindowsUpdateDeviceInformationDTO>> SaveOrUpdateWindowsUpdateDeviceInformation(List<WindowsUpdateDeviceInformationDTO> informations)
    {
        Guard.NotNull(informations, nameof(informations));

        var saved = new List<WindowsUpdateDeviceInformation>();
        foreach (var information in informations)
        {
            // A stored row is copied onto the object the session holds for it, so no second object with its I3D joins the session.
            var stored = information.I3D != 0 ? await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().GetById(information.I3D) : null;
            var entity = stored != null ? ObjectMapper.Map(information, stored) : ObjectMapper.Map<WindowsUpdateDeviceInformationDTO, WindowsUpdateDeviceInformation>(information);
            saved.Add(await Session.GetGenericDAO<WindowsUpdateDeviceInformation>().SaveOrUpdate(entity));
        }

        return ObjectMapper.Map<List<WindowsUpdateDeviceInformation>, List<WindowsUpdateDeviceInformationDTO>>(saved);
    }
}
