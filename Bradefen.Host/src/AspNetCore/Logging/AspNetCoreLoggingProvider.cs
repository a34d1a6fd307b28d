/*
 * Gives ASP.NET Core a new adapter for each category, wrapping the NLog logger of the same name.
 * Dispose has nothing to release.
 */
using Microsoft.Extensions.Logging;
using NLog;

namespace Bradefen.Host.AspNetCore.Logging;

public class AspNetCoreLoggingProvider : ILoggerProvider
{
    public Microsoft.Extensions.Logging.ILogger CreateLogger(string categoryName)
    {
        var logger = LogManager.GetLogger(categoryName);
        return new AspNetCoreLogger(logger);
    }

    public void Dispose()
    {
    }
}
