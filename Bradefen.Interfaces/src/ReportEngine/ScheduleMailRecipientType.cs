/*
 * Mail recipient field for a scheduled mail: To, Cc or Bcc.
 */
namespace Bradefen.Interfaces.ReportEngine;

public enum ScheduleMailRecipientType
{
    To = 0,
    Cc = 1,
    Bcc = 2
}
