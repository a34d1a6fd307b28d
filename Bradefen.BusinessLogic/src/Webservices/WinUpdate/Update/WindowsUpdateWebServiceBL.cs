/*
 * Exposes Windows update records to a web-service layer as DTOs. Reads and deletes pass the filter
 * straight to WindowsUpdateBL. Saves first turn each DTO into an entity, then hand the entities on
 * and map the saved results back to DTOs with ObjectMapper. When a DTO carries a nonzero I3D, the
 * stored entity is loaded first, so entity fields the DTO does not cover keep their stored values.
 * The WindowsUpdateBL is built once per instance and reused by every method.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WinUpdate.Update;
using Bradefen.Core;
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using static Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate;

namespace Bradefen.BusinessLogic.WebServices.WinUpdate.Update;

public class WindowsUpdateWebServiceBL : BaseBL
{
    private readonly WindowsUpdateBL _windowsUpdateBL;

    public WindowsUpdateWebServiceBL(DAOSession session) : base(session)
    {
        // Built over the Session property inherited from BaseBL, so this class and WindowsUpdateBL
        // work through the same DAO session that the constructor receives.
        _windowsUpdateBL = new WindowsUpdateBL(Session);
    }

    public async Task<List<WindowsUpdateDTO>> GetWindowsUpdatesByFilter(WindowsUpdateFilter filter)
    {
        var updates = await _windowsUpdateBL.GetWindowsUpdatesByFilter(filter);
        return ObjectMapper.Map<List<Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate>, List<WindowsUpdateDTO>>(updates);
    }

    /// <summary>
    /// DTOs are converted one at a time, each awaited before the next, so every DTO with a nonzero
    /// I3D costs one lookup. An empty list passes an empty entity list on, and a null list makes
    /// the foreach throw.
    /// </summary>
    public async Task<List<WindowsUpdateDTO>> SaveOrUpdateWindowsUpdates(List<WindowsUpdateDTO> updates)
    {
        var entities = new List<Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate>();
        foreach (var update in updates)
        {
            entities.Add(await ConvertToEntity(update));
        }

        var updatedEntities = await _windowsUpdateBL.SaveOrUpdateWindowsUpdates(entities);
        return ObjectMapper.Map<List<Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate>, List<WindowsUpdateDTO>>(updatedEntities);
    }

    public async Task<WindowsUpdateDTO> SaveOrUpdateWindowsUpdate(WindowsUpdateDTO update)
    {
        var entity = await ConvertToEntity(update);
        var updatedEntity = await _windowsUpdateBL.SaveOrUpdateWindowsUpdate(entity);
        return ObjectMapper.Map<Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate, WindowsUpdateDTO>(updatedEntity);
    }

    /// <summary>
    /// The filter is passed on unchanged and nothing is returned to the caller.
    /// </summary>
    public async Task DeleteWindowsUpdatesByFilter(WindowsUpdateFilter filter)
    {
        await _windowsUpdateBL.DeleteWindowsUpdatesByFilter(filter);
    }

    private async Task<Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate> ConvertToEntity(WindowsUpdateDTO dto)
    {
        Guard.NotNull(dto, nameof(dto));

        // A zero I3D marks a new record. For example, I3D 0 gives a fresh entity, while I3D 42
        // loads the stored record with that key and overwrites it below.
        var entity = dto.I3D != 0
            ? await _windowsUpdateBL.GetWindowsUpdateByI3D(dto.I3D)
            : new Bradefen.Data.Entities.WinUpdate.Update.WindowsUpdate();

        // Copying the key back keeps the entity's I3D equal to the DTO's, so a new record stays at
        // 0 until it is saved.
        entity.I3D = dto.I3D;
        entity.Title = dto.Title;
        entity.Description = dto.Description;
        entity.KBArticle = dto.KBArticle;
        entity.UpdateID = dto.UpdateID;
        entity.RevisionNumber = dto.RevisionNumber;
        entity.Type = dto.Type;
        entity.Languages = dto.Languages;
        entity.AutoSelectOnWebSites = dto.AutoSelectOnWebSites;
        entity.CanRequireSource = dto.CanRequireSource;
        entity.IsUninstallable = dto.IsUninstallable;
        entity.UninstallationNotes = dto.UninstallationNotes;
        entity.ReleaseNotes = dto.ReleaseNotes;
        entity.SupportUrl = dto.SupportUrl;
        entity.DeploymentAction = dto.DeploymentAction;
        entity.DownloadPriority = dto.DownloadPriority;
        entity.MsrcSeverity = dto.MsrcSeverity;
        entity.IsBeta = dto.IsBeta;
        entity.IsHidden = dto.IsHidden;
        entity.IsMandatory = dto.IsMandatory;
        entity.IBCanRequestUserInput = dto.IBCanRequestUserInput;
        entity.IBRequiresNetworkConnectivity = dto.IBRequiresNetworkConnectivity;
        entity.IBImpact = dto.IBImpact;
        entity.IBRebootBehavior = dto.IBRebootBehavior;
        entity.UIBCanRequestUserInput = dto.UIBCanRequestUserInput;
        entity.UIBRequiresNetworkConnectivity = dto.UIBRequiresNetworkConnectivity;
        entity.UIBImpact = dto.UIBImpact;
        entity.UIBRebootBehavior = dto.UIBRebootBehavior;
        entity.EulaText = dto.EulaText;
        entity.LastDeploymentChangeTime = dto.LastDeploymentChangeTime;
        entity.Deadline = dto.Deadline;
        entity.RecommendedCpuSpeed = dto.RecommendedCpuSpeed;
        entity.RecommendedHardDiskSpace = dto.RecommendedHardDiskSpace;
        entity.RecommendedMemory = dto.RecommendedMemory;
        entity.MaxDownloadSize = dto.MaxDownloadSize;
        entity.MinDownloadSize = dto.MinDownloadSize;
        // Any entity field not copied above keeps its stored value for an existing record, or its
        // default for a new one.
        entity.BundledUpdateI3D = dto.BundledUpdateI3D;

        return entity;
    }
}
