using NLog;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The reported threat as an update of the stored one: it takes the stored threat's key and
    /// keeps the task the stored threat carries (the agent does not report tasks).
    /// </summary>
    private static AntivirusThreatDTO SetThreatToInventoried(AntivirusThreatDTO reported, AntivirusThreatDTO stored)
    {
        reported.I3D = stored.I3D;
        reported.ThreadTask = stored.ThreadTask;
        reported.ThreadTaskStatus = stored.ThreadTaskStatus;
        return reported;
    }
}
