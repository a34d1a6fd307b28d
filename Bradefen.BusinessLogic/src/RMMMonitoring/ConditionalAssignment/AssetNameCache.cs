/*
 * Keeps in-memory lists of distinct, non-blank application display names and service names read
 * from the asset management tables. It matches a filter value against those lists so a caller can
 * use an explicit name list instead of a LIKE query. TryUseInMemoryQueryOptimization checks the
 * disable flag, the target and filter type, and the value, then loads the target's list through
 * the shared FusionCache and runs case-insensitive matching. Entries last one hour, with fail-safe
 * reuse of a stale list for up to two hours if a reload fails. InvalidateCache drops both entries
 * and PreWarmCache loads both ahead of use.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using NLog;
using ZiggyCreatures.Caching.Fusion;

namespace Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment;

/// <summary>
/// Cache for distinct asset application and service names used in conditional assignment rules.
/// Enables transparent in-memory string matching to avoid LIKE queries on large tables.
/// </summary>
public static class AssetNameCache
{
    /// <summary>
    /// Used only to warn when matching falls back, either for too many matches or for a failed
    /// load.
    /// </summary>
    private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

    // Cache configuration
    private static readonly FusionCache _cache = new(new FusionCacheOptions
    {
        DefaultEntryOptions = new FusionCacheEntryOptions
        {
            Duration = TimeSpan.FromHours(1),
            Size = 1,
            IsFailSafeEnabled = true,
            FailSafeMaxDuration = TimeSpan.FromHours(2),
            FailSafeThrottleDuration = TimeSpan.FromMinutes(5)
        }
    });

    /// <summary>
    /// Threshold constant for match count.
    /// </summary>
    public const int MaxMatchesThreshold = 500;

    /// <summary>
    /// When true, forces fallback to LIKE queries (for debugging/testing).
    /// </summary>
    public static bool DisableCache { get; set; } = false;

    private static async Task<List<string>> GetApplicationNames()
    {
        // The cache key is the method name, and InvalidateCache removes the same nameof key.
        // Renaming one without the other would stop invalidation from reaching this entry. The
        // factory runs only when the entry is missing or expired.
        return await _cache.GetOrSetAsync(
            nameof(GetApplicationNames),
            async cancellationToken =>
            {
                // A fresh session is opened for each reload and disposed when the factory returns.
                using var session = new BLSession();
                const string sql = @"SELECT DISTINCT DisplayName
                        FROM AssetManagementApplication WITH (NOLOCK)
                        WHERE DisplayName IS NOT NULL";

                var names = new List<string>();
                // Rows are read inside the callback. The cancellation token from FusionCache is
                // passed to each ReadAsync.
                await session.DAOSession.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
                {
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        var name = reader.GetFieldValue<string>(0);
                        // The SQL already excludes NULL, but this also drops empty and
                        // whitespace-only names such as "  ", so they never reach matching.
                        if (!string.IsNullOrWhiteSpace(name))
                        {
                            names.Add(name);
                        }
                    }
                });

                return names;
            }
        );
    }

    /// <summary>
    /// Same load pattern as GetApplicationNames, but it reads ServiceName from the service table
    /// under its own key.
    /// </summary>
    private static async Task<List<string>> GetServiceNames()
    {
        return await _cache.GetOrSetAsync(
            nameof(GetServiceNames),
            async cancellationToken =>
            {
                using var session = new BLSession();
                const string sql = @"SELECT DISTINCT ServiceName
                        FROM AssetManagementService WITH (NOLOCK)
                        WHERE ServiceName IS NOT NULL";

                var names = new List<string>();
                await session.DAOSession.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
                {
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        var name = reader.GetFieldValue<string>(0);
                        if (!string.IsNullOrWhiteSpace(name))
                        {
                            names.Add(name);
                        }
                    }
                });

                return names;
            }
        );
    }

    /// <summary>
    /// Manual cache invalidation (called after AM sync).
    /// </summary>
    public static void InvalidateCache()
    {
        // Only the entries are removed. The next GetOrSetAsync for either key reruns its query.
        _cache.Remove(nameof(GetApplicationNames));
        _cache.Remove(nameof(GetServiceNames));
    }

    /// <summary>
    /// Pre-warm cache at startup (before first conditional assignment check).
    /// </summary>
    public static async Task PreWarmCache()
    {
        // The two loads run one after the other. Unlike TryUseInMemoryQueryOptimization, nothing
        // here catches a database error, so it reaches the caller.
        await GetApplicationNames();
        await GetServiceNames();
    }

    /// <summary>
    /// Attempts to use cache-based in-memory filtering.
    /// Returns (true, matchingNames) if optimization applied, (false, null) if fallback needed.
    /// </summary>
    public static async Task<(bool useOptimization, List<string>? matchingNames)>
        TryUseInMemoryQueryOptimization(
            CheckBundleFilterTarget target,
            string filterValue,
            CheckBundleFilterType filterType)
    {
        if (DisableCache)
        {
            // A (false, null) result means the caller must run its own LIKE query. Every early
            // exit below uses the same shape.
            return (false, null);
        }

        // Only optimize AppSwWinConfigEquals and AppSwWinConfigNotEquals
        if (!CanOptimizeFilter(target, filterType))
        {
            return (false, null);
        }

        // Empty filter value: fallback to LIKE query
        if (string.IsNullOrWhiteSpace(filterValue))
        {
            // An empty value would match every name under Contains, so blank values are left to
            // the query path.
            return (false, null);
        }

        try
        {
            // The null arm only keeps the switch total, since CanOptimizeFilter has already
            // limited the target to these two.
            var cachedNames = target switch
            {
                CheckBundleFilterTarget.ApplicationName =>
                    await GetApplicationNames(),
                CheckBundleFilterTarget.ServiceName =>
                    await GetServiceNames(),
                _ => null
            };

            // Empty cache: fallback to LIKE query
            if (cachedNames == null || cachedNames.Count == 0)
            {
                return (false, null);
            }

            // Apply string matching based on filter type
            var matchingNames = MatchNames(cachedNames, filterValue, filterType);

            // Threshold exceeded: fallback to LIKE query
            if (matchingNames.Count > MaxMatchesThreshold)
            {
                // For example, 501 matches fall back here, while exactly 500 are returned.
                _logger.Warn("AssetNameCache: Filter '{FilterValue}' matches too many {TargetName} ({MatchCount}), falling back to LIKE query",
                    filterValue, target, matchingNames.Count);
                return (false, null);
            }

            return (true, matchingNames);
        }
        catch (Exception ex)
        {
            // Defensive fallback: any error → use original LIKE query
            _logger.Warn(ex, "AssetNameCache: Failed to load cache for {Target}, falling back to LIKE query", target);
            // Load or matching failures never reach the caller; they are logged and turned into a
            // fallback.
            return (false, null);
        }
    }

    private static bool CanOptimizeFilter(CheckBundleFilterTarget target, CheckBundleFilterType filterType)
    {
        // Both conditions must hold. An application target with any filter type other than
        // Contains or EndsWith is not optimized.
        bool isTargetEligible = target is CheckBundleFilterTarget.ApplicationName
            or CheckBundleFilterTarget.ServiceName;

        bool isFilterTypeEligible = filterType is CheckBundleFilterType.Contains
            or CheckBundleFilterType.EndsWith;

        return isTargetEligible && isFilterTypeEligible;
    }

    /// <summary>
    /// Apply string matching with provided filter type.
    /// </summary>
    private static List<string> MatchNames(
        List<string> allNames,
        string filterValue,
        CheckBundleFilterType filterType)
    {
        // Any other filter type throws. In practice it is reached only through
        // TryUseInMemoryQueryOptimization, whose catch turns the throw into a fallback.
        Func<string, string, bool> matcher = filterType switch
        {
            CheckBundleFilterType.Contains =>
                (name, value) => name.Contains(value, StringComparison.OrdinalIgnoreCase),
            CheckBundleFilterType.EndsWith =>
                (name, value) => name.EndsWith(value, StringComparison.OrdinalIgnoreCase),
            _ => throw new ArgumentOutOfRangeException(nameof(filterType), filterType, null)
        };

        var result = new List<string>();
        for (int i = 0; i < allNames.Count; i++)
        {
            var name = allNames[i];
            // Matching ignores case, so "Print Spooler" matches EndsWith "SPOOLER" and Contains
            // "int sp".
            if (matcher(name, filterValue))
            {
                result.Add(name);
            }
        }

        // A new list in cache order is returned, so the caller cannot alter the cached list
        // through it.
        return result;
    }
}
