/*
 * Adapts the Microsoft.Extensions.Logging ILogger interface onto an NLog logger by mapping each
 * log level to the matching NLog method.
 */
using System;
using Microsoft.Extensions.Logging;
using Bradefen.Core;
using Bradefen.Core.Utils;

namespace Bradefen.Host.AspNetCore.Logging;

public class AspNetCoreLogger : ILogger
{
    private readonly NLog.ILogger _inner;

    public AspNetCoreLogger(NLog.ILogger inner)
    {
        Guard.NotNull(inner, nameof(inner));

        _inner = inner;
    }

    /// <summary>
    /// Scopes are not tracked, and the returned object does nothing when disposed, so scope state
    /// never reaches NLog.
    /// </summary>
    public IDisposable BeginScope<TState>(TState state)
    {
        return new DisposableAction(() =>
        {
        });
    }

    /// <summary>
    /// Every level is reported as enabled, so filtering is left to the NLog logger's own
    /// configuration.
    /// </summary>
    public bool IsEnabled(LogLevel logLevel)
    {
        return true;
    }

    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
        Func<TState, Exception, string> formatter)
    {
        // The formatter runs only in a matched branch. LogLevel.None and any unlisted value are
        // dropped without output, and the event id is never used.
        switch (logLevel)
        {
            case LogLevel.Trace:
                _inner.Trace(exception, formatter(state, exception));
                break;
            case LogLevel.Debug:
                _inner.Debug(exception, formatter(state, exception));
                break;
            case LogLevel.Information:
                _inner.Info(exception, formatter(state, exception));
                break;
            case LogLevel.Warning:
                _inner.Warn(exception, formatter(state, exception));
                break;
            case LogLevel.Error:
                _inner.Error(exception, formatter(state, exception));
                break;
            case LogLevel.Critical:
                _inner.Fatal(exception, formatter(state, exception));
                break;
        }
    }
}
