/*
 * Reads three server options from sys.configurations in one query and copies each into its
 * matching property of a new DTO, which is returned once the reader callback has gone through
 * every row.
 */
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;

namespace Bradefen.BusinessLogic.SQLSettingsTool;

/// <summary>
/// Reads the server-wide tuning values of the SQL Server the database runs on (sys.configurations, values in use).
/// </summary>
public class SysConfigurationsBL : BaseBL
{
    public SysConfigurationsBL(DAOSession session) : base(session)
    {
    }

    public async Task<SysConfigurationsDTO> GetSysConfigurations()
    {
        // value_in_use is a sql_variant, so the CAST makes the column readable with GetInt32.
        const string sql = @"SELECT name, CAST(value_in_use AS int) FROM sys.configurations
                WHERE name IN ('max server memory (MB)', 'cost threshold for parallelism', 'max degree of parallelism')";

        var result = new SysConfigurationsDTO();
        await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
        {
            while (await reader.ReadAsync())
            {
                var value = reader.GetInt32(1);
                // Rows are matched by exact option name; a name the server doesn't return leaves
                // its property at the value the new DTO starts with.
                switch (reader.GetString(0))
                {
                    case "max server memory (MB)":
                        result.MaxServerMemory = value;
                        break;
                    case "cost threshold for parallelism":
                        result.CostThresholdForParallelism = value;
                        break;
                    case "max degree of parallelism":
                        result.MaxDegreeOfParallelism = value;
                        break;
                }
            }
        });

        return result;
    }
}
