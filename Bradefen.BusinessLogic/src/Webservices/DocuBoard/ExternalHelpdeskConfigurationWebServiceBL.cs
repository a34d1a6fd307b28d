/*
 * Reads, saves and deletes external helpdesk configurations, converting between entities and DTOs
 * through ObjectMapper. Reading and deleting share the expression built by CreateFilterExpression,
 * so a filter selects the same rows for both. Deleting first refuses a filter that names no I3D,
 * customer or site. Saving handles each DTO on its own, either updating the stored row it names or
 * inserting a new one.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.ExternalHelpdesk;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ExternalHelpdesk;
using TaldaLia.Bradefen.WebServices.Entities.ExternalHelpdesk;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard;

/// <summary>
/// The external helpdesk configurations of customers and their sites, read by filter, saved and deleted as DTOs.
/// </summary>
public class ExternalHelpdeskConfigurationWebServiceBL : BaseBL
{
    public ExternalHelpdeskConfigurationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<ExternalHelpdeskConfigurationDTO>>> GetExternalHelpdeskConfigurationByFilter(ExternalHelpdeskConfigurationFilter filter)
    {
        // A null filter is an error here, while a filter with no criteria set reads every
        // configuration.
        if (filter == null)
            return Result<List<ExternalHelpdeskConfigurationDTO>>.AsError("No filter given.");

        var configurations = await Session.GetGenericDAO<ExternalHelpdeskConfiguration>().GetList(CreateFilterExpression(filter));
        return Result<List<ExternalHelpdeskConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<IList<ExternalHelpdeskConfiguration>, List<ExternalHelpdeskConfigurationDTO>>(configurations));
    }

    /// <summary>
    /// Saves the configurations (a new one when its I3D is not stored) and returns them as stored.
    /// </summary>
    public async Task<Result<List<ExternalHelpdeskConfigurationDTO>>> SaveOrUpdateExternalHelpdeskConfiguration(List<ExternalHelpdeskConfigurationDTO> configurations)
    {
        // A null or empty list is an error, not an empty success.
        if (configurations is not { Count: > 0 })
            return Result<List<ExternalHelpdeskConfigurationDTO>>.AsError("No configuration given.");

        var dao = Session.GetGenericDAO<ExternalHelpdeskConfiguration>();
        var saved = new List<ExternalHelpdeskConfiguration>();
        foreach (var dto in configurations)
        {
            // A key of 0 or less skips the lookup, and a positive key with no stored row is also
            // treated as new.
            var entity = dto.I3D > 0 ? await dao.GetById(dto.I3D) : null;
            if (entity == null)
            {
                entity = ObjectMapper.Map<ExternalHelpdeskConfigurationDTO, ExternalHelpdeskConfiguration>(dto);
                // The key is reset so the row is stored under a fresh key. For example, a DTO with
                // I3D 42 that no longer exists is inserted as a new configuration rather than kept
                // as 42.
                entity.I3D = 0;
            }
            else
            {
                // The DTO is copied onto the loaded entity, which is then saved as an update.
                ObjectMapper.Map(dto, entity);
            }
            // The entity returned by the DAO is collected, so the result reflects the
            // configurations as stored.
            saved.Add(await dao.SaveOrUpdate(entity));
        }
        return Result<List<ExternalHelpdeskConfigurationDTO>>.AsSuccess(
            ObjectMapper.Map<List<ExternalHelpdeskConfiguration>, List<ExternalHelpdeskConfigurationDTO>>(saved));
    }

    public async Task<Result> DeleteExternalHelpdeskConfiguration(ExternalHelpdeskConfigurationFilter filter)
    {
        // Only named configurations (by I3D, customer or site) are deleted, never the whole table.
        if (filter == null || (filter.I3Ds is not { Count: > 0 } && filter.CustomerI3D <= 0 && filter.CustomerSiteI3D == null))
            return Result.AsError("No external helpdesk configuration selected to delete.");

        // The guard above ensures that at least one of the three criteria in the expression
        // restricts the delete.
        await Session.GetGenericDAO<ExternalHelpdeskConfiguration>().Delete(CreateFilterExpression(filter));
        return Result.AsSuccess();
    }

    private static Expression<Func<ExternalHelpdeskConfiguration, bool>> CreateFilterExpression(ExternalHelpdeskConfigurationFilter filter)
    {
        // An empty I3D list is turned into null, which the expression reads as no restriction. The
        // filter values are copied to locals, so the expression captures plain values rather than
        // the filter object.
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
        // The customer is a plain int: 0 (not sent) does not restrict.
        var customerI3D = filter.CustomerI3D;
        // The site key is nullable, so null means unrestricted. A site of 0 is a real criterion
        // that matches only rows whose site is 0.
        var customerSiteI3D = filter.CustomerSiteI3D;
        return c => (i3Ds == null || i3Ds.Contains(c.I3D))
                    && (customerI3D <= 0 || c.CustomerI3D == customerI3D)
                    && (customerSiteI3D == null || c.CustomerSiteI3D == customerSiteI3D);
    }
}
