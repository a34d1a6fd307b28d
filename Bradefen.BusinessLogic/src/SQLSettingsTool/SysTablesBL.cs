/*
 * Sums the row count and allocated pages of each table over its indexes, partitions and allocation
 * units, and returns one DTO per table and schema, sorted by table name.
 */
using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;

namespace Bradefen.BusinessLogic.SQLSettingsTool;

/// <summary>
/// Lists the tables of the program's database with their row count (heap or clustered index) and the space
/// all their indexes take, in MB.
/// </summary>
public class SysTablesBL : BaseBL
{
    public SysTablesBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<SysTablesDTO>> GetSysTables()
    {
        // Only heap (index_id 0) and clustered index (1) partitions add to the row count, so
        // nonclustered indexes don't count the same rows again; pages are 8 KB, so SUM * 8 / 1024
        // gives whole MB, e.g. 1000 pages gives 8000 / 1024 = 7 MB.
        const string sql = @"SELECT t.name, s.name,
                    CAST(SUM(CASE WHEN i.index_id IN (0, 1) THEN p.rows ELSE 0 END) AS int),
                    CAST(SUM(a.total_pages) * 8 / 1024 AS int)
                FROM sys.tables t
                    JOIN sys.schemas s ON s.schema_id = t.schema_id
                    JOIN sys.indexes i ON i.object_id = t.object_id
                    JOIN sys.partitions p ON p.object_id = i.object_id AND p.index_id = i.index_id
                    JOIN sys.allocation_units a ON a.container_id = p.partition_id
                GROUP BY t.name, s.name
                ORDER BY t.name";

        var result = new List<SysTablesDTO>();
        await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
        {
            while (await reader.ReadAsync())
            {
                result.Add(new SysTablesDTO { Tablename = reader.GetString(0), SchemaName = reader.GetString(1), Rows = reader.GetInt32(2), TotalSpaceMB = reader.GetInt32(3) });
            }
        });

        return result;
    }
}
