using Bradefen.BusinessLogic.Webservices.ReportEngine;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// The report designer's free SQL query (REST ReportEngineExecuteQuery) is only for users with one of its two rights.
/// </summary>
public class ReportEngineTests
{
    [Fact]
    public async Task ExecuteQuery_WithoutTheReportQueryRights_IsRefusedBeforeTheDatabase()
    {
        var user = new AppUser { Groups = new List<AppGroup> { new AppGroup { Rights = new List<AppRight> { new AppRight { I3D = 1 } } } } };
        using var session = new DAOSession(null);

        var result = await new ReportDataWebBL(session).ReportEngineExecuteQuery("SELECT 1", null, user);

        Assert.Equal(ResultStatus.Error, result.Status);
        Assert.Equal(DefaultMessageCodes.RightCheckFailed, result.MessageCode);
    }
}
