/*
 * Supplies the database connection from WebServiceConfigHelper.Current, which is read anew on each
 * call, so both methods see the configuration as it is at that moment.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

namespace Bradefen.DAO.DAOConnections;

/// <summary>
/// Takes the connection string of WebServiceConfig.xml, as the connection manager writes it.
/// </summary>
public class WebServiceConfigDAOConnection : IDAOConnection
{
    public Task<string> GetConnectionString()
    {
        var connectionString = WebServiceConfigHelper.Current.DatabaseConnectionString;
        // Throwing here makes DAOFactory.SetConnectionAsync fail before it builds or replaces the
        // session factory.
        if (string.IsNullOrWhiteSpace(connectionString))
            throw new InvalidOperationException("No database connection string in " + WebServiceConfigHelper.ConfigFilePath + ".");
        return Task.FromResult(connectionString);
    }

    public string GetConnectionInfo()
    {
        var connectionString = WebServiceConfigHelper.Current.DatabaseConnectionString;
        // Unlike GetConnectionString, an empty value gives a placeholder instead of an exception,
        // so logging an unset configuration does not throw.
        if (string.IsNullOrWhiteSpace(connectionString))
            return "(no connection string)";
        var cs = new SqlConnectionStringBuilder(connectionString);
        return $"{cs.DataSource} - {cs.InitialCatalog} with user {(cs.IntegratedSecurity ? "(integrated security)" : cs.UserID)}";
    }
}
