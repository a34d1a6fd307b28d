/*
 * Read-only endpoints return system configuration, database, file and table listings, each from
 * its own BL with no arguments. Every method resolves the caller from the ticket first, then
 * queries the BL and wraps the result as success.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.SQLSettingsTool;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region SQL Settings Tool

    #region SysConfigurations
    public async Task<Response<SysConfigurationsDTO>> GetSysConfigurations(Request request)
    {
        // The ticket lookup is awaited before the query, so if it throws, the BL is never called;
        // the user is not passed to the BL.
        var user = await GetLoggedInUserByTicket(request.Ticket);
        var result = await Session.GetBL<SysConfigurationsBL>().GetSysConfigurations();

        return Response<SysConfigurationsDTO>.AsSuccess(result);
    }
    #endregion
    
    #region SysDatabases
    public async Task<Response<SysDatabasesDTO>> GetSysDatabases(Request request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The database list comes from SysDatabasesBL with no filter, so every caller receives the
        // same list.
        var result = await Session.GetBL<SysDatabasesBL>().GetSysDatabases();

        return Response<SysDatabasesDTO>.AsSuccess(result);
    }
    #endregion
    
    #region SysSysfiles
    public async Task<Response<SysSysfilesDTO>> GetSysSysfiles(Request request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The file list comes from SysSysfilesBL with no arguments and is returned as success.
        var result = await Session.GetBL<SysSysfilesBL>().GetSysSysfiles();

        return Response<SysSysfilesDTO>.AsSuccess(result);
    }
    #endregion
    
    #region SysTables
    public async Task<Response<SysTablesDTO>> GetSysTables(Request request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // As with the other three endpoints, the table list has no filter and is returned as
        // success.
        var result = await Session.GetBL<SysTablesBL>().GetSysTables();

        return Response<SysTablesDTO>.AsSuccess(result);
    }
    #endregion

    #endregion
}
