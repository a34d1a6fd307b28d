/*
 * Flag set of device kinds; Workstation | Server combines to 3, None is 0.
 */
using System;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    [Flags]
    public enum MonitoringTemplateDefaultType
    {
        None = 0,
        Workstation = 1,
        Server = 2
    }
}
