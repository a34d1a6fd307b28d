using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO;

namespace Bradefen.Host.AspNetCore.Zenvirix
{
    /// <summary>
    /// Pre-warms the conditional-assignment caches (asset-name cache and
    /// device cache) at a regular interval.
    ///
    /// Once a warm pass has taken at least <see cref="MaxSafePassDuration"/>
    /// (the cache Duration minus the minimum pause minus 30 seconds), a
    /// warning is logged. The entry lifetime of each pass grows with the
    /// duration of the previous pass, so the resident entry stays warm
    /// between passes.
    /// </summary>
    public class ZenvirixConditionalAssignmentCacheWarmer : BackgroundService
    {
        /// <summary>
        /// Cadence of the warm passes: the next pass begins this long after
        /// the previous one started.
        /// </summary>
        private static readonly TimeSpan WarmInterval = TimeSpan.FromMinutes(4);

        /// <summary>
        /// Minimum pause forced between two passes, regardless of how slow a
        /// pass ran.
        /// </summary>
        private static readonly TimeSpan MinimumPause = TimeSpan.FromSeconds(30);

        /// <summary>
        /// Threshold at or above which a pass counts as too slow: the cache
        /// Duration minus the minimum pause minus another 30 seconds.
        /// </summary>
        private static readonly TimeSpan MaxSafePassDuration = MonConditionalAssignmentBL.CacheDuration - MinimumPause - TimeSpan.FromSeconds(30);

        /// <summary>
        /// Safety margin added to the entry lifetime, so the resident entry
        /// still lives when the next pass re-writes it.
        /// </summary>
        private static readonly TimeSpan DurationSafetyMargin = TimeSpan.FromMinutes(1);

        /// <summary>
        /// Headroom multiplier applied to the last measured pass: the next
        /// entry lifetime is sized for warms up to 50 percent slower than
        /// observed.
        /// </summary>
        private const double PassGrowthAllowance = 1.5;

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            var logger = LogManager.GetCurrentClassLogger();

            var lastPassDuration = TimeSpan.Zero;

            // Worked example with a 4 min interval, 30 s minimum pause and 1 min margin. First
            // pass (last 0 s): headroom 0, gap 240 s, lifetime 300 s. Last pass 100 s: headroom
            // 150 s, gap 90 s, lifetime still 300 s. Lifetime only grows once the last pass
            // exceeds 140 s; at 200 s, headroom 300 s, gap clamped to 30 s, lifetime 390 s.
            while (!stoppingToken.IsCancellationRequested)
            {
                // grow the next entry lifetime in proportion to the last
                // pass, so the resident entry stays warm across the gap
                var headroom = lastPassDuration * PassGrowthAllowance;
                var warmGap = WarmInterval - headroom;
                // The clamp mirrors the pause clamp below, so the lifetime always covers at least
                // the pause actually waited.
                if (warmGap < MinimumPause)
                {
                    warmGap = MinimumPause;
                }
                var entryDuration = headroom + warmGap + DurationSafetyMargin;

                var passStopwatch = Stopwatch.StartNew();

                try
                {
                    await RunWarmPassAsync(entryDuration, stoppingToken);
                }
                catch (OperationCanceledException) when (stoppingToken.IsCancellationRequested)
                {
                    break;
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Error pre-warming conditional assignment caches");
                }

                // Failed passes are measured too, so a slow failure still lengthens the next
                // lifetime.
                var passDuration = passStopwatch.Elapsed;
                lastPassDuration = passDuration;

                if (passDuration >= MaxSafePassDuration)
                {
                    logger.Warn(
                        "Conditional-assignment cache warm pass took {0} ms, at or above the safe budget of {1} ms " +
                        "for a cache Duration of {2} ms (plus a {3} ms minimum pause) - the next pass extends the " +
                        "entry lifetime to about {4} ms to keep the agent request path off the factory, at the cost of " +
                        "serving device lists that old",
                        (long)passDuration.TotalMilliseconds,
                        (long)MaxSafePassDuration.TotalMilliseconds,
                        (long)MonConditionalAssignmentBL.CacheDuration.TotalMilliseconds,
                        (long)MinimumPause.TotalMilliseconds,
                        (long)(passDuration * PassGrowthAllowance + MinimumPause + DurationSafetyMargin).TotalMilliseconds);
                }

                // Subtracting the pass time keeps passes about 4 minutes apart, start to start;
                // e.g. a 60 s pass waits 180 s. Passes over 210 s still wait 30 s.
                var pause = WarmInterval - passDuration;
                if (pause < MinimumPause)
                {
                    pause = MinimumPause;
                }

                try
                {
                    await Task.Delay(pause, stoppingToken);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// The asset-name cache is warmed before the device cache and takes no lifetime or token,
        /// so cancellation is observed only by the device warm.
        /// </summary>
        private static async Task RunWarmPassAsync(TimeSpan entryDuration, CancellationToken stoppingToken)
        {
            await AssetNameCache.PreWarmCache();

            using var session = new DAOSession();
            var bl = new MonConditionalAssignmentBL(session);
            await bl.WarmDeviceCache(entryDuration, stoppingToken);
        }
    }
}
