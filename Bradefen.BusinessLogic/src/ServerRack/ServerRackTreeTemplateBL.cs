/*
 * Saves templates one at a time, and reads or deletes them through one shared filtered query.
 * QueryByFilter narrows the generic DAO query by the filter's key and manufacturer lists. Both the
 * read and the delete run that same query, so they always select the same templates.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ServerRack;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.ServerRack;

/// <summary>
/// Saves, reads and deletes the templates of the devices that can be mounted in a server rack.
/// </summary>
public class ServerRackTreeTemplateBL : BaseBL
{
    public ServerRackTreeTemplateBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<ServerRackTreeTemplate>>> SaveOrUpdateServerRackTemplates(List<ServerRackTreeTemplate> templates)
    {
        // Holds the entities SaveOrUpdate returns, in input order, rather than the objects passed
        // in.
        var saved = new List<ServerRackTreeTemplate>();
        foreach (var template in templates)
        {
            // Each save is awaited before the next starts; an empty input list returns an empty
            // success list.
            saved.Add(await Session.GetGenericDAO<ServerRackTreeTemplate>().SaveOrUpdate(template));
        }

        return Result<List<ServerRackTreeTemplate>>.AsSuccess(saved);
    }

    /// <summary>
    /// The filter must not be null, because it is read without a check.
    /// </summary>
    private IQueryable<ServerRackTreeTemplate> QueryByFilter(ServerRackTreeTemplateFilter filter)
    {
        var query = Session.GetGenericDAO<ServerRackTreeTemplate>().Query();
        // A null list adds no condition, while an empty list matches no template.
        if (filter.I3Ds != null)
        {
            query = query.Where(t => filter.I3Ds.Contains(t.I3D));
        }

        if (filter.ManufacturerI3Ds != null)
        {
            query = query.Where(t => filter.ManufacturerI3Ds.Contains(t.ManufacturerI3D));
        }

        return query;
    }

    public async Task<Result<List<ServerRackTreeTemplate>>> GetServerRackTemplates(ServerRackTreeTemplateFilter filter)
    {
        return Result<List<ServerRackTreeTemplate>>.AsSuccess(await QueryByFilter(filter).ToListAsync());
    }

    public async Task<Result> DeleteServerRackTemplatesByFilter(ServerRackTreeTemplateFilter filter)
    {
        // The matching templates are loaded first and then deleted as entities. A filter with
        // neither list set matches every template, so every template is deleted.
        var templates = await QueryByFilter(filter).ToListAsync();
        await Session.GetGenericDAO<ServerRackTreeTemplate>().Delete(templates);
        return Result.AsSuccess();
    }
}
