using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using NLog;

namespace Bradefen.Common.Debugging
{
    /// <summary>
    /// Measures how long a piece of work and its named steps take; when the trace is disposed, the
    /// total and the time of each step are written to the debug log.
    /// </summary>
    public sealed class PerformanceTracer : IDisposable
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private readonly string _name;
        private readonly PerformanceTracer _parent;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private readonly List<string> _steps = new List<string>();

        private PerformanceTracer(string name, PerformanceTracer parent)
        {
            _name = name;
            _parent = parent;
        }

        public static PerformanceTracer StartTrace([CallerMemberName] string name = null)
        {
            return new PerformanceTracer(name, null);
        }

        public PerformanceTracer StartSubTrace(string name)
        {
            return new PerformanceTracer(name, this);
        }

        public void Dispose()
        {
            if (!_stopwatch.IsRunning)
            {
                return;
            }

            _stopwatch.Stop();
            var line = $"{_name}: {_stopwatch.ElapsedMilliseconds} ms";

            if (_parent != null)
            {
                _parent._steps.Add(line);
                return;
            }

            _logger.Debug(_steps.Count == 0 ? line : line + " (" + string.Join(", ", _steps) + ")");
        }
    }
}
