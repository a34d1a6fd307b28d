/*
 * Serves deployable packages to the web service layer on top of DeployablePackageBL, with the
 * sync, last sync date, updated versions and delete calls passing straight through and returning
 * the inner Result. Saving turns the DTO into an entity matched to a stored package by PortalI3D,
 * or by I3D when there is no PortalI3D, and shrinks a non-empty icon. It then saves the package
 * and saves each attached version through DeployablePackageVersionWebServiceBL on the same session
 * with the new package I3D. The overview query maps a paged entity result into a paged DTO result
 * and keeps the paging figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

public class DeployablePackageWebServiceBL : BaseBL
{
    private readonly DeployablePackageBL _packageBL;

    public DeployablePackageWebServiceBL(DAOSession session) : base(session)
    {
        _packageBL = new DeployablePackageBL(Session);
    }

    public Result<bool> IsPackageSyncRunning()
    {
        return _packageBL.GetPackagesSyncStatus();
    }

    public async Task<Result<LastDeploymentSyncDateDTO>> GetLastSyncDate()
    {
        var result = await _packageBL.GetLastSyncDate();

        return result;
    }

    public async Task<Result<List<UpdatedPackagesInfoDTO>>> GetUpdatedVersions(DateTime previousSyncDate)
    {
        var result = await _packageBL.GetUpdatedVersions(previousSyncDate);

        return result;
    }

    public async Task<Result> SyncPackages(AppUser appUser)
    {
        var result = await _packageBL.SyncPackages(appUser);

        return result;
    }

    public async Task<DeployablePackageDTO> SaveOrUpdateDeployablePackage(DeployablePackageDTO data, AppUser currentUser)
    {
        Guard.NotNull(data, nameof(data));

        var entity = await DeployablePackageToEntity(data);

        // Only a non-empty icon is reduced; if ReduceImageSize returns null, the icon from the DTO
        // is kept as is.
        if (entity.Icon != null && entity.Icon.Length > 0)
        {
            var manager = new ImageProcessingHelper();
            var imageBytes = manager.ReduceImageSize(entity.Icon, 128);
            if (imageBytes != null)
            {
                entity.Icon = imageBytes;
            }
        }

        var result = await _packageBL.SaveOrUpdateDeployablePackage(entity, currentUser);
        var packageDto = ObjectMapper.Map<DeployablePackage, DeployablePackageDTO>(result);
        // Any versions the mapper produced are replaced, so the returned DTO lists only the
        // versions saved in this call, in input order.
        packageDto.Versions = new List<DeployablePackageVersionDTO>();

        // Built on this session so the version saves run in the same session as the package save.
        var versionWebserviceBl = new DeployablePackageVersionWebServiceBL(Session);

        // A null Versions list returns the package with an empty Versions list, and an empty input
        // list gives the same result through the loop.
        if (data.Versions == null)
        {
            return packageDto;
        }

        foreach (var version in data.Versions)
        {
            // Sets the package I3D on the caller's own version DTOs, so a newly inserted package
            // links its versions. Each version then goes through the PortalI3D check of the
            // checked save, one after another.
            version.PackageI3D = packageDto.I3D;
            packageDto.Versions.Add(await versionWebserviceBl.SaveOrUpdateDeployablePackageVersion(version, currentUser));
        }

        return packageDto;
    }

    public async Task<IList<DeployablePackageDTO>> GetDeployablePackages(DeployablePackageFilter filter)
    {
        var packages = await _packageBL.GetDeployablePackages(filter);

        return ObjectMapper.Map<IList<DeployablePackage>, IList<DeployablePackageDTO>>(packages);
    }

    public async Task<Result<PagingList<DeployablePackageOverviewDTO>>> GetDeployablePackageOverviewDetailsByFilter(DeployablePackageOverviewFilter filter, PagingFilter pageFilter, bool isPaging = false)
    {
        var packages = await new DeployablePackageBL(Session).GetDeployablePackageOverviewDetailsByFilter(filter, pageFilter, isPaging);

        // A null inner result is passed on as null, and a non-success result is converted with its
        // status kept and no data mapped.
        if (packages == null)
        {
            return null;
        }

        if (packages.Status != ResultStatus.Success)
        {
            return Result<PagingList<DeployablePackageOverviewDTO>>.FromResult(packages);
        }

        // Only the Result list is mapped; Count, CurrentPage and PageCount are copied across
        // unchanged.
        var overviews = ObjectMapper.Map<IList<DeployablePackageOverview>, IList<DeployablePackageOverviewDTO>>(packages.Data.Result);

        return Result<PagingList<DeployablePackageOverviewDTO>>.AsSuccess(new PagingList<DeployablePackageOverviewDTO>
        {
            Result = overviews,
            Count = packages.Data.Count,
            CurrentPage = packages.Data.CurrentPage,
            PageCount = packages.Data.PageCount
        });
    }

    public async Task<Result> DeleteDeployablePackage(DeployablePackageFilter filter)
    {
        var result = await _packageBL.DeleteDeployablePackages(filter);

        return result;
    }

    public async Task DeleteDeployablePackage(DeployablePackageDTO data)
    {
        Guard.NotNull(data, nameof(data));

        var entity = ObjectMapper.Map<DeployablePackageDTO, DeployablePackage>(data);

        await _packageBL.DeleteDeployablePackage(entity);
    }

    /// <summary>
    /// Finds the package to update by searching by portal id when PortalI3D is above zero, and by
    /// I3D only when PortalI3D is null and I3D is positive; both searches include hidden packages.
    /// For example, PortalI3D 5 with no stored match, or PortalI3D 0 with I3D 12, finds nothing and
    /// yields a new package.
    /// </summary>
    private async Task<DeployablePackage> DeployablePackageToEntity(DeployablePackageDTO dto)
    {
        Guard.NotNull(dto, nameof(dto));

        DeployablePackage packageEntity = null;
        if (dto.PortalI3D > 0)
        {
            packageEntity = (await _packageBL.GetDeployablePackages(new DeployablePackageFilter
            {
                PortalI3Ds = dto.PortalI3D.ObjectToList(),
                WithHidden = true
            })).FirstOrDefault();
        }

        if (dto.PortalI3D == null && dto.I3D > 0)
        {
            packageEntity = (await _packageBL.GetDeployablePackages(new DeployablePackageFilter
            {
                I3D = dto.I3D,
                WithHidden = true
            })).FirstOrDefault();
        }

        if (packageEntity == null)
        {
            packageEntity = new DeployablePackage();
        }

        // All these fields come from the DTO, so on an update they overwrite the stored values,
        // including the creation fields and the whole tag list.
        packageEntity.PortalI3D = dto.PortalI3D;
        packageEntity.PackageName = dto.PackageName;
        packageEntity.Vendor = dto.Vendor;
        packageEntity.Description = dto.Description;
        packageEntity.Tags = ToEntity(dto.Tags);
        packageEntity.CreatedByI3D = dto.CreatedByI3D;
        packageEntity.CreatedAt = dto.CreatedAt;
        packageEntity.ChangedByI3D = dto.ChangedByI3D;
        packageEntity.ChangedAt = dto.ChangedAt;
        packageEntity.IsHidden = dto.IsHidden;
        packageEntity.DescriptionEN = dto.DescriptionEN;
        packageEntity.Icon = dto.Icon;
        packageEntity.Website = dto.Website;
        packageEntity.IsIxretoelriRaPackage = dto.IsIxretoelriRaPackage;

        return packageEntity;
    }

    /// <summary>
    /// Tags are rebuilt as new objects with the caller's ids instead of being loaded from the
    /// session; a null tag list gives an empty list.
    /// </summary>
    private List<DeployablePackageTag> ToEntity(List<DeployablePackageTagDTO> dto)
    {
        if (dto == null)
        {
            return new List<DeployablePackageTag>();
        }

        // Each tag keeps the PackageI3D sent in its DTO; it is not set to the saved package's I3D
        // here.
        return dto.Select(x => new DeployablePackageTag
        {
            I3D = x.I3D,
            Tag = x.Tag,
            PackageI3D = x.PackageI3D
        }).ToList();
    }
}
