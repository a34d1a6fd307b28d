using System;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.DAO;
using Bradefen.Data.Entities.TwoFactor;
using Bradefen.Office.Client.Data.Actions.Twinverify;
using Bradefen.Office.Client.Licensing;

namespace Bradefen.BusinessLogic.TwoFactor;

/// <summary>
/// Two-factor (Twinverify) logic of the host's background jobs.
/// </summary>
public class TwinverifyBL : BaseBL
{
    public TwinverifyBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Sends the count of activated Twinverify users of this installation (identified by its hardware ids) to the
    /// vendor's office service; an unreachable service throws an OfficeException.
    /// </summary>
    public async Task CreateTwinverifyCustomerStatisticsEntry()
    {
        var countActivatedUsers = await Session.GetGenericDAO<ActivatedTwinverifyUser>().GetCountOfRecords();
        var hardwareIds = HardwareIdGenerator.GetAllHardwareIds().Select(x => x.ToString()).ToList();

        await OfficeClientHelper.CreateClientWithProxy()
            .SaveTwinverifyCustomerStatistics(new SaveTwinverifyCustomerStatisticsActionRequest(hardwareIds, DateTime.Now, countActivatedUsers));
    }
}
