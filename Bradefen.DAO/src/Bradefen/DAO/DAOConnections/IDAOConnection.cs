using System.Threading.Tasks;

namespace Bradefen.DAO.DAOConnections;

/// <summary>
/// Where the database connection of the server comes from (environment, app settings, web service config).
/// </summary>
public interface IDAOConnection
{
    Task<string> GetConnectionString();

    /// <summary>
    /// Server, database and user, without the password, so it can be logged.
    /// </summary>
    string GetConnectionInfo();
}
