/*
 * Builds SQL Server connection strings from instance, database, user and password, splits a string
 * back into those four parts, and checks that the credentials work by opening a connection.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace TaldaLia.misc.ConnectionManager.Helpers;

public static class SqlHelper
{
    /// <summary>
    /// The connection string built here lacks the MARS and pool settings of GetConnectionString.
    /// Any failure to connect comes out of OpenAsync as an exception, and the connection is
    /// disposed at the end of the method.
    /// </summary>
    public static async Task TestConnection(string server, string database, string username, string password)
    {
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
        {
            DataSource = server,
            InitialCatalog = database,
            UserID = username,
            Password = password
        };

        using SqlConnection connection = new SqlConnection(builder.ConnectionString);
        await connection.OpenAsync();
    }

    /// <summary>
    /// Returns DataSource, InitialCatalog, UserID and Password in that order; null, empty or
    /// whitespace input gives four empty strings, and a malformed string makes the builder
    /// constructor throw.
    /// </summary>
    public static Tuple<string, string, string, string> GetConnectionStringParts(string connectionString)
    {
        if (string.IsNullOrWhiteSpace(connectionString))
            return Tuple.Create(string.Empty, string.Empty, string.Empty, string.Empty);

        SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
        return Tuple.Create(sqlConnectionStringBuilder.DataSource, sqlConnectionStringBuilder.InitialCatalog, sqlConnectionStringBuilder.UserID, sqlConnectionStringBuilder.Password);
    }

    /// <summary>
    /// Turns on MultipleActiveResultSets and raises the pool limit to 500 connections.
    /// </summary>
    public static string GetConnectionString(string instance, string database, string username, string password)
    {
        SqlConnectionStringBuilder sqlConnectionStringBuilder = new()
        {
            DataSource = instance,
            InitialCatalog = database,
            UserID = username,
            Password = password,
            MultipleActiveResultSets = true,
            MaxPoolSize = 500
        };
        return sqlConnectionStringBuilder.ConnectionString;
    }
}
