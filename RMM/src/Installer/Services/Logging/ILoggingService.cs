/*
 * Contract that returns all logs as one list of strings.
 */
using System.Collections.Generic;

namespace RMM.Installer.Services.Logging
{
  public interface ILoggingService
  {
    List<string> GetAllLogs();
  }
}
