/*
 * Holds two flags and two integer intervals; the intervals carry no unit here and default to 0.
 */
namespace Bradefen.Data.Entities.Monitoring
{
    public class MonitoringSettings
    {
        #region Properties
        public bool SendMailAfterNewHelpdeskCreated { get; set; }

        public int AlertInterval { get; set; }
        public int UploadInterval { get; set; }

        public bool IsInMaintenanceMode { get; set; }
        #endregion
    }
}
