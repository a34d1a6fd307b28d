/*
 * Names the monitoring service settings an update may target, numbered from 1.
 */
namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    public enum MonitoringServiceSettingUpdateType
    {
        DownloadLogs = 1,
        IsActive = 2
    }
}
