using Bradefen.DAO;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;

namespace Bradefen.BusinessLogic.SQLSettingsTool;

/// <summary>
/// Reads size, growth and status of the files of the program's database (sys.sysfiles), as SQL Server gives them.
/// </summary>
public class SysSysfilesBL : BaseBL
{
    public SysSysfilesBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<SysSysfilesDTO>> GetSysSysfiles()
    {
        const string sql = "SELECT growth, status, size FROM sys.sysfiles";

        var result = new List<SysSysfilesDTO>();
        await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
        {
            while (await reader.ReadAsync())
            {
                result.Add(new SysSysfilesDTO { Growth = reader.GetInt32(0), Status = reader.GetInt32(1), Size = reader.GetInt32(2) });
            }
        });

        return result;
    }
}
