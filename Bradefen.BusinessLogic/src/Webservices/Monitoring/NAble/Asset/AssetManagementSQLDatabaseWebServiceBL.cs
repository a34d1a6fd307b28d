/*
 * Reads and saves SQL database rows through the generic DAO, mapping between entities and DTOs on
 * each call, and searches a customer's databases by name. The search joins servers to instances to
 * databases in one query. The customer is matched on the server, and each hit carries the keys and
 * names of all three levels.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Databases of the inventoried SQL instances, read and written as DTOs, and the search by
/// database name within a customer.
/// </summary>
public class AssetManagementSQLDatabaseWebServiceBL : BaseBL
{
    public AssetManagementSQLDatabaseWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabases()
    {
        var databases = await Session.GetGenericDAO<AssetManagementSQLDatabase>().GetList();
        return ObjectMapper.Map<IList<AssetManagementSQLDatabase>, List<AssetManagementSQLDatabaseDTO>>(databases);
    }

    public async Task<List<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabaseBySQLInstance(int instanceI3D)
    {
        var databases = await Session.GetGenericDAO<AssetManagementSQLDatabase>().GetList(d => d.SQLInstanceI3D == instanceI3D);
        return ObjectMapper.Map<IList<AssetManagementSQLDatabase>, List<AssetManagementSQLDatabaseDTO>>(databases);
    }

    public async Task<Result<AssetManagementSQLDatabaseDTO>> SaveAssetManagementSQLDatabase(AssetManagementSQLDatabaseDTO database)
    {
        Guard.NotNull(database, nameof(database));

        // The DTO is mapped to an entity before the save, and the entity SaveOrUpdate returns is
        // mapped back for the caller.
        var saved = await Session.GetGenericDAO<AssetManagementSQLDatabase>()
            .SaveOrUpdate(ObjectMapper.Map<AssetManagementSQLDatabaseDTO, AssetManagementSQLDatabase>(database));
        return Result<AssetManagementSQLDatabaseDTO>.AsSuccess(ObjectMapper.Map<AssetManagementSQLDatabase, AssetManagementSQLDatabaseDTO>(saved));
    }

    /// <summary>
    /// Databases of the customer whose name contains <paramref name="searchText"/>, each with its
    /// instance and server.
    /// </summary>
    public async Task<Result<IList<AssetManagementSQLDatabaseSearchResultDTO>>> AssetManagementSearchDatabaseByName(int customerI3D, string searchText)
    {
        // A null text is turned into an empty one before it reaches the name Contains test.
        searchText ??= string.Empty;

        // Inner joins mean a database shows up only when its instance and that instance's server
        // both exist and the server belongs to the customer; for example a database whose instance
        // points at no server is never a hit.
        var hits = await (from server in Session.Query<AssetManagementSQLServer>()
                          join instance in Session.Query<AssetManagementSQLInstance>() on server.I3D equals instance.SQLServerI3D
                          join database in Session.Query<AssetManagementSQLDatabase>() on instance.I3D equals database.SQLInstanceI3D
                          where server.CustomerI3D == customerI3D && database.DatabaseName.Contains(searchText)
                          select new AssetManagementSQLDatabaseSearchResultDTO
                          {
                              // The customer key comes from the argument, which the where clause
                              // makes equal to the server's.
                              CustomerI3D = customerI3D,
                              DatabaseName = database.DatabaseName,
                              DeviceName = server.DeviceName,
                              InstanceName = instance.InstanceName,
                              ServerI3D = server.I3D,
                              InstanceI3D = instance.I3D,
                              DatabaseI3D = database.I3D,
                          }).ToListAsync();

        // The result is a success in every case; no hit gives an empty list.
        return Result<IList<AssetManagementSQLDatabaseSearchResultDTO>>.AsSuccess(hits);
    }
}
