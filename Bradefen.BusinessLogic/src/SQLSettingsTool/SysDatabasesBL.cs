/*
 * Reads the recovery model, the compatibility level and the automatic statistics and shrink flags
 * of the current database in one query, and returns them as a DTO, or null if no row comes back.
 */
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;

namespace Bradefen.BusinessLogic.SQLSettingsTool;

/// <summary>
/// Reads the settings of the program's own database from sys.databases; null when the row can't be read.
/// </summary>
public class SysDatabasesBL : BaseBL
{
    public SysDatabasesBL(DAOSession session) : base(session)
    {
    }

    public async Task<SysDatabasesDTO> GetSysDatabases()
    {
        // DB_NAME() picks the connection's current database, so at most one row matches;
        // compatibility_level is a tinyint, cast so GetInt32 can read it, and the is_ columns are
        // bits read with GetBoolean.
        const string sql = @"SELECT recovery_model_desc, CAST(compatibility_level AS int), is_auto_update_stats_on, is_auto_shrink_on, is_auto_create_stats_on
                FROM sys.databases WHERE name = DB_NAME()";

        SysDatabasesDTO result = null;
        await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
        {
            if (await reader.ReadAsync())
            {
                result = new SysDatabasesDTO
                {
                    RecoveryModelDesc = reader.GetString(0),
                    CompatibilityLevel = reader.GetInt32(1),
                    IsAutoUpdateStatsOn = reader.GetBoolean(2),
                    IsAutoShrinkOn = reader.GetBoolean(3),
                    IsAutoCreateStatsOn = reader.GetBoolean(4)
                };
            }
        });

        return result;
    }
}
