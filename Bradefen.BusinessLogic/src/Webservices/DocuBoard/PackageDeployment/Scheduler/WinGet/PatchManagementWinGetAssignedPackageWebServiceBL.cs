/*
 * Gives the web service layer query, save and delete access to winget assigned packages by
 * guarding inputs and converting between transfer objects and data entities around an inner
 * PatchManagementWinGetAssignedPackageBL. Reads hand the filter straight through and map the
 * returned entity list back to DTOs. Saves first turn every DTO into an entity, reusing the stored
 * record when the DTO has a positive id, and then map the saved result back. Deletes reject a
 * filter whose three id lists are all empty and return the inner layer's id list unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler.WinGet;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.Filter;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler.WinGet;

/// <summary>Business logic for query patch management winget package for webservices.</summary>
public class PatchManagementWinGetAssignedPackageWebServiceBL : BaseBL
{
    /// <summary>
    /// Inner business logic that does the actual reads, saves and deletes; every public method here
    /// goes through it.
    /// </summary>
    private readonly PatchManagementWinGetAssignedPackageBL _winGetAssignedPackageBl;

    /// <summary>Initializes a new instance of the <see cref="PatchManagementWinGetAssignedPackageWebServiceBL"/> class.</summary>
    /// <param name="session">Session to use.</param>
    public PatchManagementWinGetAssignedPackageWebServiceBL(DAOSession session) : base(session)
    {
        // Built from the same session passed to the base class, so lookups during conversion and
        // the later save share one session.
        _winGetAssignedPackageBl = new PatchManagementWinGetAssignedPackageBL(session);
    }

    /// <summary>Gets all <see cref="PatchManagementWinGetAssignedPackageDTO"/> by filter.</summary>
    /// <param name="filter">Filter by which object should be filtered.</param>
    /// <exception cref="TechnicalException">If filter is <c>null</c>.</exception>
    public List<PatchManagementWinGetAssignedPackageDTO> GetWinGetAssignedPackagesByFilter(PatchManagementWinGetAssignedPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        // The entity list from the inner layer is mapped to DTOs in one call; no further filtering
        // happens here.
        return ObjectMapper.Map<List<Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage>, List<PatchManagementWinGetAssignedPackageDTO>>(_winGetAssignedPackageBl.GetWinGetAssignedPackagesByFilter(filter));
    }

    /// <summary>Save or update <see cref="PatchManagementWinGetAssignedPackageDTO"/>.</summary>
    /// <param name="objectToSave"><see cref="PatchManagementWinGetAssignedPackageDTO"/> to save or update.</param>
    /// <exception cref="TechnicalException">If object to save is <c>null</c>.</exception>
    public List<PatchManagementWinGetAssignedPackageDTO> SaveOrUpdateWinGetAssignedPackages(List<PatchManagementWinGetAssignedPackageDTO> objectToSave)
    {
        Guard.NotNull(objectToSave, nameof(objectToSave));

        // All DTOs are converted before the inner save is called, so a null element stops the call
        // before anything is saved; an empty list passes the guard and is handed on as empty.
        return ObjectMapper.Map<List<Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage>, List<PatchManagementWinGetAssignedPackageDTO>>(_winGetAssignedPackageBl.SaveOrUpdateWinGetAssignedPackages(ConvertToEntities(objectToSave)));
    }

    /// <summary>
    /// Keeps input order and yields exactly one entity per DTO.
    /// </summary>
    private List<Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage> ConvertToEntities(List<PatchManagementWinGetAssignedPackageDTO> dtos)
    {
        List<Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage> toReturn = new List<Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage>();
        foreach (var dto in dtos)
        {
            toReturn.Add(ConvertToEntity(dto));
        }
        return toReturn;
    }

    /// <summary>Deletes winget assigned package by filter.</summary>
    /// <param name="filter">The filter of winget assigned packages which should deleted.</param>
    /// <returns>List of IDs which was deleted.</returns>
    public List<int> DeleteWinGetAssignedPackagesByFilter(PatchManagementWinGetAssignedPackageFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        // The condition is true only when PackageI3D, JobI3D and I3D are each null or empty,
        // matching the "Filter must not be empty" message; a filter with just JobI3D = [5] has one
        // entry and passes.
        Guard.Not(!filter.PackageI3D.EmptyIfNull().Any() && !filter.JobI3D.EmptyIfNull().Any() && !filter.I3D.EmptyIfNull().Any(), "Filter must not be empty");

        return _winGetAssignedPackageBl.DeleteWinGetAssignedPackagesByFilter(filter);
    }

    private Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage ConvertToEntity(PatchManagementWinGetAssignedPackageDTO dto)
    {
        // A null element in a save list throws here and aborts conversion of the whole list.
        Guard.NotNull(dto, nameof(dto));

        // I3D 7 loads the stored record with id 7; I3D 0 or below starts a new entity, so zero
        // means new.
        Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage patchManagementWinGetAssignedPackage =
            dto.I3D > 0 ? _winGetAssignedPackageBl.GetWinGetAssignedPackageById(dto.I3D) : new Data.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.PatchManagementWinGetAssignedPackage();

        // Only these four values are copied; any other fields of a loaded record keep their stored
        // values.
        patchManagementWinGetAssignedPackage.JobI3D = dto.JobI3D;
        patchManagementWinGetAssignedPackage.PackageI3D = dto.PackageI3D;
        patchManagementWinGetAssignedPackage.VersionI3D = dto.VersionI3D;
        patchManagementWinGetAssignedPackage.Status = dto.Status;

        return patchManagementWinGetAssignedPackage;
    }
}
