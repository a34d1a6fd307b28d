/*
 * Builds a SQL Server connection string from four environment variables read once in the
 * constructor. Callers may overwrite database, user and password before asking for the string, but
 * not the server.
 */
using System.Data.SqlClient;
using System.Threading.Tasks;
using NLog;
using ILogger = NLog.ILogger;

namespace Bradefen.DAO.DAOConnections;

public class EnvironmentDAOConnection : IDAOConnection
{
    public EnvironmentDAOConnection()
    {
        _logger.Info("Loading environment variables for DB Connection");
        // An unset variable yields null, and later changes to the environment are not picked up.
        Server = System.Environment.GetEnvironmentVariable("BRADEFEN_SQLSERVER");
        Database = System.Environment.GetEnvironmentVariable("BRADEFEN_DATABASE");
        Username = System.Environment.GetEnvironmentVariable("BRADEFEN_USERNAME");
        Password = System.Environment.GetEnvironmentVariable("BRADEFEN_PASSWORD");
    }

    public string Server { get; private set; }
    public string Database { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }

    /// <summary>
    /// The work is synchronous, so Task.FromResult only wraps the string built from the current
    /// property values.
    /// </summary>
    public Task<string> GetConnectionString()
    {
        SqlConnectionStringBuilder cs = new()
        {
            DataSource = Server,
            InitialCatalog = Database,
            UserID = Username,
            Password = Password
        };

        return Task.FromResult(cs.ConnectionString);
    }

    public string GetConnectionInfo()
    {
        // The password is left out of this summary.
        return $"{Server} - {Database} with user {Username}";
    }

    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
}
