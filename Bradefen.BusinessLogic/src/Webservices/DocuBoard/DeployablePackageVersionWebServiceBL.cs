/*
 * Turns DeployablePackageVersionDTO objects into DeployablePackageVersion entities and back, and
 * leaves all storage to one DeployablePackageVersionBL built on this instance's session. The
 * checked save first looks for a stored version with the same PortalI3D and reuses its I3D, so a
 * version sent again from the portal updates that row instead of adding a new one. The unchecked
 * save uses the DTO's I3D as it is. Reads map entity lists to DTO lists, the filter delete returns
 * the inner Result unchanged, and ToEntity copies fields by hand instead of using the object
 * mapper.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

public class DeployablePackageVersionWebServiceBL : BaseBL
{
    /// <summary>
    /// Created in the constructor with the same session, so every call here runs in the caller's
    /// DAO session.
    /// </summary>
    private readonly DeployablePackageVersionBL _versionBL;

    public DeployablePackageVersionWebServiceBL(DAOSession session) : base(session)
    {
        _versionBL = new DeployablePackageVersionBL(Session);
    }

    public async Task<DeployablePackageVersionDTO> SaveOrUpdateDeployablePackageVersion(DeployablePackageVersionDTO data, AppUser currentUser)
    {
        Guard.NotNull(data, nameof(data));

        // The filter list holds only data.PortalI3D, which can be null; the HasValue check below
        // stops a null PortalI3D from taking over a found row's I3D.
        var checkResult = await _versionBL.GetDeployablePackageVersions(new DeployablePackageVersionFilter
        {
            PackageVersionPortalI3Ds = new List<int?>
            {
                data.PortalI3D
            }
        });

        // Only the first match is used; any further versions with the same PortalI3D are ignored.
        var existingEntry = checkResult.FirstOrDefault();

        if (existingEntry != null)
        {
            if (data.PortalI3D.HasValue)
            {
                // The loaded entity is detached from the session before a second object with the
                // same I3D is mapped and saved, so the session does not hold two instances for one
                // row.
                Session.GetSession().Evict(existingEntry);
                // Example: a DTO with PortalI3D 7 and I3D 0 that matches stored row 42 is saved
                // with I3D 42, so the save updates that row.
                data.I3D = existingEntry.I3D;
            }
        }

        var entity = ObjectMapper.Map<DeployablePackageVersionDTO, DeployablePackageVersion>(data);

        var result = await _versionBL.SaveOrUpdateDeployablePackageVersion(entity, currentUser);

        return ObjectMapper.Map<DeployablePackageVersion, DeployablePackageVersionDTO>(result);
    }

    /// <summary>
    /// Skips the PortalI3D lookup, so whether this inserts or updates depends only on the DTO's own
    /// I3D as passed to the inner save.
    /// </summary>
    public async Task<DeployablePackageVersionDTO> SaveOrUpdateDeployablePackageVersionWithoutChecking(DeployablePackageVersionDTO data, AppUser currentUser)
    {
        Guard.NotNull(data, nameof(data));

        var entity = ObjectMapper.Map<DeployablePackageVersionDTO, DeployablePackageVersion>(data);

        var result = await _versionBL.SaveOrUpdateDeployablePackageVersion(entity, currentUser);

        return ObjectMapper.Map<DeployablePackageVersion, DeployablePackageVersionDTO>(result);
    }

    public async Task<IList<DeployablePackageVersionDTO>> GetDeployablePackageVersionsByFilter(DeployablePackageVersionFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        var versions = await _versionBL.GetDeployablePackageVersions(filter);

        return ObjectMapper.Map<IList<DeployablePackageVersion>, IList<DeployablePackageVersionDTO>>(versions);
    }

    public async Task<IList<DeployablePackageVersionDTO>> GetDeployablePackageVersions(int packageI3D)
    {
        Guard.NotNull(packageI3D, nameof(packageI3D));

        var versions = await _versionBL.GetDeployablePackageVersions(packageI3D);

        return ObjectMapper.Map<IList<DeployablePackageVersion>, IList<DeployablePackageVersionDTO>>(versions);
    }

    public async Task<List<DeployablePackageVersionI3DDTO>> GetI3DsOfVersions()
    {
        var i3Ds = await _versionBL.GetI3DsOfVersions();

        return ObjectMapper.Map<List<DeployablePackageVersionI3D>, List<DeployablePackageVersionI3DDTO>>(i3Ds);
    }

    /// <summary>
    /// There is no null check here; the filter goes to the inner BL unchanged.
    /// </summary>
    public async Task<Bradefen.Interfaces.BL.Result> DeleteDeployablePackageVersions(DeployablePackageVersionFilter filter)
    {
        var result = await _versionBL.DeleteDeployablePackageVersions(filter);

        return result;
    }

    public async Task DeleteDeployablePackageVersion(DeployablePackageVersionDTO data)
    {
        Guard.NotNull(data, nameof(data));

        var entity = ObjectMapper.Map<DeployablePackageVersionDTO, DeployablePackageVersion>(data);

        await _versionBL.DeleteDeployablePackageVersion(entity);
    }

    /// <summary>
    /// Loads the stored entity when I3D is positive and starts a new one otherwise. It then
    /// overwrites the listed fields, including the creation fields, with the DTO's values, and
    /// fields not listed keep what was loaded.
    /// </summary>
    public async Task<DeployablePackageVersion> ToEntity(DeployablePackageVersionDTO dto)
    {
        Guard.NotNull(dto, nameof(dto));

        DeployablePackageVersion subscriptionEntity;

        if (dto.I3D > 0)
        {
            subscriptionEntity = await Session.GetGenericDAO<DeployablePackageVersion>().GetById(dto.I3D);
        }
        else
        {
            subscriptionEntity = new DeployablePackageVersion();
        }

        subscriptionEntity.PortalI3D = dto.PortalI3D;
        subscriptionEntity.Version = dto.Version;
        subscriptionEntity.PackageI3D = dto.PackageI3D;
        subscriptionEntity.CreatedByI3D = dto.CreatedByI3D;
        subscriptionEntity.CreatedAt = dto.CreatedAt;
        subscriptionEntity.ChangedByI3D = dto.ChangedByI3D;
        subscriptionEntity.ChangedAt = dto.ChangedAt;
        subscriptionEntity.PackageID = dto.PackageID;
        subscriptionEntity.EncryptedFileName = dto.EncryptedFileName;
        subscriptionEntity.EncryptedFilePassword = dto.EncryptedFilePassword;
        subscriptionEntity.Architecture = dto.Architecture;

        return subscriptionEntity;
    }
}
