/*
 * Uses the generic DAO for server rack entities: it saves racks one by one, queries them with
 * optional id and customer filters, and deletes them by id.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ServerRack;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.ServerRack;

/// <summary>
/// Saves, reads and deletes the customers' server racks.
/// </summary>
public class ServerRackBL : BaseBL
{
    public ServerRackBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<Data.Entities.DocuBoard.ServerRack.ServerRack>>> SaveOrUpdateServerRack(List<Data.Entities.DocuBoard.ServerRack.ServerRack> serverRacks)
    {
        var saved = new List<Data.Entities.DocuBoard.ServerRack.ServerRack>();
        // Each rack is saved in input order and the object the DAO returns is collected, so the
        // result lines up with the input; an empty list gives an empty success.
        foreach (var serverRack in serverRacks)
        {
            saved.Add(await Session.GetGenericDAO<Data.Entities.DocuBoard.ServerRack.ServerRack>().SaveOrUpdate(serverRack));
        }

        return Result<List<Data.Entities.DocuBoard.ServerRack.ServerRack>>.AsSuccess(saved);
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing. Without LoadImage the racks come back without their images.
    /// </summary>
    public async Task<Result<List<Data.Entities.DocuBoard.ServerRack.ServerRack>>> GetServerRacks(ServerRackFilter filter)
    {
        var query = Session.GetGenericDAO<Data.Entities.DocuBoard.ServerRack.ServerRack>().Query();
        // The conditions stack on the IQueryable and run as one query; a list that is given but
        // empty matches no rack at all, unlike null.
        if (filter.I3Ds != null)
        {
            query = query.Where(r => filter.I3Ds.Contains(r.I3D));
        }

        if (filter.CustomerI3Ds != null)
        {
            query = query.Where(r => filter.CustomerI3Ds.Contains(r.CustomerI3D));
        }

        // The projection builds new racks holding only I3D, CustomerI3D, Name and Type; every
        // other property keeps its default.
        var racks = filter.LoadImage
            ? await query.ToListAsync()
            : await query.Select(r => new Data.Entities.DocuBoard.ServerRack.ServerRack { I3D = r.I3D, CustomerI3D = r.CustomerI3D, Name = r.Name, Type = r.Type }).ToListAsync();

        return Result<List<Data.Entities.DocuBoard.ServerRack.ServerRack>>.AsSuccess(racks);
    }

    public async Task<Result> DeleteServerRack(List<int> serverRackI3Ds)
    {
        // Ids without a rack match nothing, and the result is success either way.
        await Session.GetGenericDAO<Data.Entities.DocuBoard.ServerRack.ServerRack>().Delete(r => serverRackI3Ds.Contains(r.I3D));
        return Result.AsSuccess();
    }
}
