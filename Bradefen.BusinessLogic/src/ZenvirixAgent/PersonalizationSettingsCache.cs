/*
 * Keeps one process-wide cached copy of the personalization settings record, loaded from the data
 * layer on first request and reused for ten minutes; Invalidate drops it so the next GetAsync
 * reloads.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZiggyCreatures.Caching.Fusion;

namespace Bradefen.BusinessLogic.ZenvirixAgent
{
    internal static class PersonalizationSettingsCache
    {
        /// <summary>
        /// Refresh starts early after 8.5 of the 10 minutes (0.85 × 10); with fail-safe on, a load
        /// failing or exceeding 500 ms can fall back to the previous value.
        /// </summary>
        private static readonly FusionCache _cache = new FusionCache(new FusionCacheOptions
        {
            DefaultEntryOptions = new FusionCacheEntryOptions
            {
                Duration = TimeSpan.FromMinutes(10),
                IsFailSafeEnabled = true,
                FactorySoftTimeout = TimeSpan.FromMilliseconds(500),
                EagerRefreshThreshold = 0.85f
            }
        });

        private const string CacheKey = "PersonalizationSettings";

        public static async Task<Data.Entities.ZenvirixAgent.ZenvirixAgentPersonalizationSettings> GetAsync()
        {
            return await _cache.GetOrSetAsync(
                CacheKey,
                async _ =>
                {
                    using var session = new BLSession();
                    var settings = await session.DAOSession
                        .GetGenericDAO<Data.Entities.ZenvirixAgent.ZenvirixAgentPersonalizationSettings>()
                        .GetList();
                    // Loads every row but keeps only the first; an empty table gives null.
                    return settings.FirstOrDefault();
                });
        }

        public static void Invalidate() => _cache.Remove(CacheKey);
    }
}
