using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using System.Data.SqlClient;

namespace Bradefen.DAO.DAOConnections;

/// <summary>
/// Reads the connection string "Bradefen" of the section ConnectionStrings in appsettings.json beside the program.
/// Throws when the file or the entry is missing, so that the caller falls back to another connection.
/// </summary>
public class AppSettingsDAOConnection : IDAOConnection
{
    private readonly string _connectionString;

    public AppSettingsDAOConnection()
    {
        var configuration = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();
        _connectionString = configuration.GetConnectionString("Bradefen");
        if (string.IsNullOrWhiteSpace(_connectionString))
            throw new InvalidOperationException("No connection string 'Bradefen' in " + Path.Combine(AppContext.BaseDirectory, "appsettings.json") + ".");
    }

    public Task<string> GetConnectionString()
    {
        return Task.FromResult(_connectionString);
    }

    public string GetConnectionInfo()
    {
        var cs = new SqlConnectionStringBuilder(_connectionString);
        return $"{cs.DataSource} - {cs.InitialCatalog} with user {(cs.IntegratedSecurity ? "(integrated security)" : cs.UserID)}";
    }
}
