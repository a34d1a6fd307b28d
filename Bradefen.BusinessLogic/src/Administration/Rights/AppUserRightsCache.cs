/*
 * Caches each app user's right IDs, granted through group membership, in one process-wide
 * FusionCache. GetUserRights returns the cached set or loads it through CacheFactoryGate, while
 * Invalidate removes the entry with the same key format so that the next call reloads it.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZiggyCreatures.Caching.Fusion;

namespace Bradefen.BusinessLogic.Administration.Rights
{
	public static class AppUserRightsCache
	{
		private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

		private static readonly TimeSpan Duration = TimeSpan.FromSeconds(60);

		/// <summary>
		/// Entries live 60 s, and eager refresh starts reloading after 85% of that (51 s). With
		/// fail-safe on, a stale set can be served when a load fails or runs past the 500 ms soft
		/// timeout.
		/// </summary>
		private static readonly FusionCache _cache = new(new FusionCacheOptions
		{
			DefaultEntryOptions = new FusionCacheEntryOptions
			{
				Duration = Duration,
				IsFailSafeEnabled = true,
				FactorySoftTimeout = TimeSpan.FromMilliseconds(500),
				EagerRefreshThreshold = 0.85f,
				LockTimeout = TimeSpan.FromSeconds(2),
				FactoryHardTimeout = TimeSpan.FromSeconds(30)
			}
		});

		public static async Task<HashSet<int>> GetUserRights(int appUserI3D)
		{
			return await _cache.GetOrSetAsync($"AppUserRights:{appUserI3D}", (ct) => Bradefen.BusinessLogic.Caching.CacheFactoryGate.RunAsync(async cancellationToken =>
			{
				using var session = new BLSession();

#pragma warning disable CS0618 // Typ oder Element ist veraltet
				// A right granted by several groups appears only once, and a user without groups
				// gets an empty set.
				return (await session.DAOSession.Advanced.RawSqlAccess.ExecuteQuery<RightRow>(
					"SELECT st.Recht AS \"ID\"\r\nFROM dbo.Sichtrus st\r\nINNER JOIN dbo.Sichmemb sm ON sm.Gruppe = st.Gruppe\r\nWHERE sm.Benutzer = :UserI3D",
					new System.Collections.Generic.List<Bradefen.DAO.NamedQueries.NamedQueryParameter>
					{
						new Bradefen.DAO.NamedQueries.NamedQueryParameter("UserI3D", appUserI3D, NHibernate.NHibernateUtil.Int32)
					})).Select(r => r.ID).ToHashSet();
#pragma warning restore CS0618 // Typ oder Element ist veraltet
			}, ct));
		}

		public static void Invalidate(int appUserI3D)
		{
			_cache.Remove($"AppUserRights:{appUserI3D}");
		}

		private sealed class RightRow
		{
			public int ID { get; set; }
		}
	}
}
