/*
 * Collects every NLog log entry in memory so the installer can read it back later as formatted
 * lines.
 */
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;
using System.Collections.Generic;
using System.Linq;

namespace RMM.Installer.Services.Logging
{
  public class LoggingService : ILoggingService
  {
    private MemoryTarget _memoryTarget;

    public LoggingService()
    {
      _memoryTarget = new MemoryTarget();
      // Each line holds the time, the level, the logger name and the message. When an exception is
      // logged, its full text is added on a new line, following up to 10 inner exceptions.
      _memoryTarget.Layout = (Layout)"${longdate}|${level:uppercase=true}|${logger}|${message}${onException:inner=${newline}${exception:format=toString:maxInnerExceptionLevel=10}}";

      // Sets NLog's global configuration so that all loggers write to this memory target at Trace
      // level and above.
      SimpleConfigurator.ConfigureForTargetLogging(_memoryTarget, LogLevel.Trace);
    }

    public List<string> GetAllLogs()
    {
      // Returns a copy, so later log writes do not change the list the caller holds.
      return _memoryTarget.Logs.ToList();
    }
  }
}
