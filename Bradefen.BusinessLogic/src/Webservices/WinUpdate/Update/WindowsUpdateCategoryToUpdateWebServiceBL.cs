/*
 * Reads and writes the links between Windows updates and their categories through the session's
 * generic DAO, with the object mapper turning entities into DTOs and back. Reading filters on the
 * update's I3D, and saving maps the whole DTO list to entities before storing any of them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.WinUpdate.Update;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

/// <summary>
/// The links between Windows updates and their categories, read per update and saved as DTOs.
/// </summary>
public class WindowsUpdateCategoryToUpdateWebServiceBL : BaseBL
{
    public WindowsUpdateCategoryToUpdateWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<WindowsUpdateCategoryToUpdateDTO>> GetWindowsUpdateCategoryToUpdatesByWinUpdateI3D(int winUpdateI3D)
    {
        var links = await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().GetList(x => x.WindowsUpdateI3D == winUpdateI3D);
        return ObjectMapper.Map<IList<WindowsUpdateCategoryToUpdate>, List<WindowsUpdateCategoryToUpdateDTO>>(links);
    }

    public async Task<List<WindowsUpdateCategoryToUpdateDTO>> SaveOrUpdateWindowsUpdateCategoryToUpdates(List<WindowsUpdateCategoryToUpdateDTO> links)
    {
        Guard.NotNull(links, nameof(links));

        var saved = new List<WindowsUpdateCategoryToUpdate>();
        foreach (var link in ObjectMapper.Map<List<WindowsUpdateCategoryToUpdateDTO>, List<WindowsUpdateCategoryToUpdate>>(links))
        {
            // Each save is awaited before the next starts, so links are written one by one in list
            // order, and the result keeps that order with what SaveOrUpdate returned.
            saved.Add(await Session.GetGenericDAO<WindowsUpdateCategoryToUpdate>().SaveOrUpdate(link));
        }

        return ObjectMapper.Map<List<WindowsUpdateCategoryToUpdate>, List<WindowsUpdateCategoryToUpdateDTO>>(saved);
    }
}
