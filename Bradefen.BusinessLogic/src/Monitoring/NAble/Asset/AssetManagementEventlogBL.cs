using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Events;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Eventlog;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// The Windows event log entries the inventory collects from the devices.
    /// </summary>
    public class AssetManagementEventlogBL : BaseBL
    {
        public AssetManagementEventlogBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The entries the filter selects, newest first; with Amount, only that many.
        /// </summary>
        public async Task<Result<List<AssetManagementEventlog>>> GetEventlogsByFilter(AssetManagementEventlogFilter filter)
        {
            var query = Session.GetGenericDAO<AssetManagementEventlog>().Query().Where(await CreateFilterExpression(filter)).OrderByDescending(f => f.OccuredDateTime).AsQueryable();
            if (filter?.Amount > 0)
            {
                query = query.Take(filter.Amount.Value);
            }

            return Result<List<AssetManagementEventlog>>.AsSuccess(await query.ToListAsync());
        }

        /// <summary>
        /// One page (1-based) of the entries the filter selects, newest first.
        /// </summary>
        public async Task<Result<PagingList<AssetManagementEventlog>>> GetEventlogsByFilterPaging(AssetManagementEventlogPagingFilter pagingFilter)
        {
            var dao = Session.GetGenericDAO<AssetManagementEventlog>();
            var expression = await CreateFilterExpression(pagingFilter.Filter);
            var page = Math.Max(pagingFilter.Page, 1);
            var entriesPerPage = pagingFilter.EntriesPerPage > 0 ? pagingFilter.EntriesPerPage : int.MaxValue;
            var count = await dao.GetCountOfRecords(expression);
            var entries = await dao.GetPageList(expression, f => f.OccuredDateTime, true, (page - 1) * entriesPerPage, entriesPerPage);
            return Result<PagingList<AssetManagementEventlog>>.AsSuccess(new PagingList<AssetManagementEventlog>(entries, count, page, entriesPerPage));
        }

        /// <summary>
        /// Saves the entries. The first request of a series skips the entries already stored (same device, event id, provider and time),
        /// so a series that starts where the previous one ended stores nothing twice.
        /// </summary>
        public async Task<Result> SaveOrUpdateEventlogs(List<AssetManagementEventlog> eventlogs, bool firstCall)
        {
            var dao = Session.GetGenericDAO<AssetManagementEventlog>();
            foreach (var eventlog in eventlogs ?? new List<AssetManagementEventlog>())
            {
                if (firstCall && eventlog.I3D <= 0 && await dao.GetCountOfRecords(f => f.DeviceI3D == eventlog.DeviceI3D && f.EventId == eventlog.EventId && f.ProviderName == eventlog.ProviderName && f.OccuredDateTime == eventlog.OccuredDateTime) > 0)
                {
                    continue;
                }

                await dao.SaveOrUpdate(eventlog, false);
            }

            await Session.FlushChanges();
            return Result.AsSuccess();
        }

        /// <summary>
        /// Deletes the entries the filter selects.
        /// </summary>
        public async Task<Result> DeleteEventlogs(AssetManagementEventlogFilter filter)
        {
            await Session.GetGenericDAO<AssetManagementEventlog>().Delete(await CreateFilterExpression(filter));
            return Result.AsSuccess();
        }

        /// <summary>
        /// For each severity among the selected entries, the number of entries per hour of the day.
        /// </summary>
        public async Task<Result<List<AssetManagementEventlogSeverityCountObject>>> GetSeverityCounts(AssetManagementEventlogFilter filter)
        {
            var entries = await Session.GetGenericDAO<AssetManagementEventlog>().Query().Where(await CreateFilterExpression(filter))
                .Select(f => new { f.Severity, f.OccuredDateTime }).ToListAsync();
            var counts = entries.GroupBy(e => e.Severity).Select(g => new AssetManagementEventlogSeverityCountObject
            {
                Severity = g.Key,
                HourWithCount = g.GroupBy(e => e.OccuredDateTime.Hour).OrderBy(h => h.Key).Select(h => new EventlogHourWithAmountDTO { Hour = h.Key, Amount = h.Count() }).ToList()
            }).ToList();
            return Result<List<AssetManagementEventlogSeverityCountObject>>.AsSuccess(counts);
        }

        /// <summary>
        /// The distinct event ids (with provider and severity) logged on the customer's devices.
        /// </summary>
        public async Task<Result<List<EventlogEventIdObject>>> GetEventlogEventIds(int customerI3D)
        {
            var ids = await Session.GetGenericDAO<AssetManagementEventlog>().Query().Where(f => f.CustomerI3D == customerI3D)
                .Select(f => new { f.EventId, f.ProviderName, f.Severity }).Distinct().ToListAsync();
            return Result<List<EventlogEventIdObject>>.AsSuccess(ids.Select(i => new EventlogEventIdObject { EventId = i.EventId, ProviderName = i.ProviderName, Severity = i.Severity }).ToList());
        }

        /// <summary>
        /// The distinct providers that logged entries on the device.
        /// </summary>
        public async Task<Result<List<string>>> GetEventlogProviders(int deviceI3D)
        {
            var providers = await Session.GetGenericDAO<AssetManagementEventlog>().Query().Where(f => f.DeviceI3D == deviceI3D)
                .Select(f => f.ProviderName).Distinct().ToListAsync();
            return Result<List<string>>.AsSuccess(providers);
        }

        /// <summary>
        /// The time of the newest entry the filter selects; null when there is none.
        /// </summary>
        public async Task<Result<DateTime?>> GetLatestEventlogInventoryDate(AssetManagementEventlogFilter filter)
        {
            var latest = await Session.GetGenericDAO<AssetManagementEventlog>().Query().Where(await CreateFilterExpression(filter))
                .Select(f => (DateTime?)f.OccuredDateTime).MaxAsync();
            return Result<DateTime?>.AsSuccess(latest);
        }

        /// <summary>
        /// The filter as a predicate; lists that are null or empty and dates that are null do not restrict.
        /// Device ids and device guids are resolved to the devices' I3Ds.
        /// </summary>
        private async Task<Expression<Func<AssetManagementEventlog, bool>>> CreateFilterExpression(AssetManagementEventlogFilter filter)
        {
            var expression = PredicateBuilder.True<AssetManagementEventlog>();
            if (filter == null)
            {
                return expression;
            }

            if (filter.DateOfOccurenceFrom.HasValue)
            {
                var from = filter.DateOfOccurenceFrom.Value;
                expression = expression.And(f => f.OccuredDateTime >= from);
            }

            if (filter.DateOfOccurenceTo.HasValue)
            {
                var to = filter.DateOfOccurenceTo.Value;
                expression = expression.And(f => f.OccuredDateTime <= to);
            }

            if (filter.DeviceI3D?.Count > 0)
            {
                var deviceI3Ds = filter.DeviceI3D;
                expression = expression.And(f => deviceI3Ds.Contains(f.DeviceI3D));
            }

            if (filter.DeviceId?.Count > 0 || filter.DeviceGuids?.Count > 0)
            {
                var deviceIds = filter.DeviceId ?? new List<int>();
                var deviceGuids = filter.DeviceGuids ?? new List<Guid?>();
                var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(d => deviceIds.Contains(d.DeviceId) || deviceGuids.Contains(d.DeviceGuid));
                var deviceI3Ds = devices.Select(d => d.I3D).ToList();
                expression = expression.And(f => deviceI3Ds.Contains(f.DeviceI3D));
            }

            if (filter.CustomerI3D?.Count > 0)
            {
                var customerI3Ds = filter.CustomerI3D;
                expression = expression.And(f => customerI3Ds.Contains(f.CustomerI3D));
            }

            if (filter.EventIds?.Count > 0)
            {
                var eventIds = filter.EventIds;
                expression = expression.And(f => eventIds.Contains(f.EventId));
            }

            if (filter.I3Ds?.Count > 0)
            {
                var i3Ds = filter.I3Ds;
                expression = expression.And(f => i3Ds.Contains(f.I3D));
            }

            if (filter.Severities?.Count > 0)
            {
                var severities = filter.Severities;
                expression = expression.And(f => severities.Contains(f.Severity));
            }

            if (filter.ProviderNames?.Count > 0)
            {
                var providerNames = filter.ProviderNames;
                expression = expression.And(f => providerNames.Contains(f.ProviderName));
            }

            return expression;
        }
    }
}
