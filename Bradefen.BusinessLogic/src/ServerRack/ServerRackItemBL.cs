/*
 * Deletes every rack item whose rack key is in the given list, in one predicate delete through the
 * generic DAO, and reports success once that delete returns.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.ServerRack;

/// <summary>
/// Deletes the items mounted in server racks.
/// </summary>
public class ServerRackItemBL : BaseBL
{
    public ServerRackItemBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result> DeleteServerRackItemsByServerRackI3D(List<int> serverRackI3Ds)
    {
        // An empty list matches no item, so nothing is deleted.
        await Session.GetGenericDAO<ServerRackItem>().Delete(i => serverRackI3Ds.Contains(i.ServerRackI3D));
        return Result.AsSuccess();
    }
}
