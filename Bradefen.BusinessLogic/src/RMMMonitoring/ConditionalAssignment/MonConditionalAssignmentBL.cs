/*
 * Stores conditional assignments and works out which devices each one matches. Reads use
 * GetMonConditionalAssignments, whose filter also drives deletion. Every write path (save, delete,
 * and replace per parent) clears the static device cache afterwards. GetDevicesFromFilterGroups
 * and WarmDeviceCache both call ReadDevices, which builds raw SQL from the customer, the site and
 * each group's WHERE clause. Both store the result under a key derived from those same inputs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Interfaces.BL;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Interfaces.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;

namespace Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment
{
    /// <summary>
    /// Conditional assignments: rules (filter groups of conditions on device properties) that assign
    /// check bundles, jobs, policies and the like to the devices they match. The devices an assignment
    /// matches are read with the SQL that <see cref="MonConditionalAssignmentSQLHelper"/> builds and kept
    /// in a device cache shared by all sessions.
    /// </summary>
    public class MonConditionalAssignmentBL : BaseBL
    {
        /// <summary>
        /// How long a device list stays in the device cache when it is not warmed.
        /// </summary>
        public static readonly TimeSpan CacheDuration = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Entries are keyed by GetCacheKey, so assignments with the same customer, site and group
        /// hashes share one entry. ValidUntil is in UTC and is compared against DateTime.UtcNow.
        /// ConcurrentDictionary lets parallel requests read and write without a lock.
        /// </summary>
        private static readonly ConcurrentDictionary<string, (DateTime ValidUntil, List<int> DeviceI3Ds)> DeviceCache = new();

        public MonConditionalAssignmentBL(DAOSession session) : base(session)
        {
        }

        public async Task<List<MonConditionalAssignment>> GetMonConditionalAssignments(MonConditionalAssignmentFilter filter)
        {
            // A null filter becomes an empty one, which returns every enabled assignment, because
            // each empty list matches everything.
            filter ??= new MonConditionalAssignmentFilter();
            List<int> i3Ds = filter.I3Ds ?? [];
            List<int> parentI3Ds = filter.ParentObjectI3Ds ?? [];
            // GetValueOrDefault gives the expression a plain value to capture, and byParentType
            // decides whether that value is used at all.
            MonConditionalAssignmentParentType parentType = filter.ParentObjectType.GetValueOrDefault();
            bool byParentType = filter.ParentObjectType.HasValue;
            List<int?> customers = filter.CustomerI3Ds ?? [];
            bool anyCustomer = customers.Count == 0;
            // A null entry also selects assignments without a customer. For example, [null, 5]
            // gives those of customer 5 plus the customer-less ones. Sites follow the same rule.
            bool noCustomer = customers.Contains(null);
            List<int?> sites = filter.CustomerSiteI3Ds ?? [];
            bool anySite = sites.Count == 0;
            bool noSite = sites.Contains(null);
            // Disabled assignments are left out unless ShowDisabledEntities is set.
            bool showDisabled = filter.ShowDisabledEntities;

            IList<MonConditionalAssignment> assignments = await Session.GetGenericDAO<MonConditionalAssignment>().GetList(a =>
                (i3Ds.Count == 0 || i3Ds.Contains(a.I3D))
                && (parentI3Ds.Count == 0 || parentI3Ds.Contains(a.ParentObjectI3D))
                && (!byParentType || a.ParentObjectType == parentType)
                && (anyCustomer || customers.Contains(a.CustomerI3D) || (noCustomer && a.CustomerI3D == null))
                && (anySite || sites.Contains(a.CustomerSiteI3D) || (noSite && a.CustomerSiteI3D == null))
                && (showDisabled || !a.IsDisabled));
            return assignments.ToList();
        }

        public async Task<MonConditionalAssignment> SaveOrUpdateMonConditionalAssignnments(MonConditionalAssignment assignment, AppUser user)
        {
            // Only an I3D of 0 counts as new and gets a creation date here; a stored assignment
            // keeps the date it already has.
            if (assignment.I3D == 0)
            {
                assignment.CreatedDate = DateTime.Now;
            }

            MonConditionalAssignment saved = await Session.GetGenericDAO<MonConditionalAssignment>().SaveOrUpdate(assignment);
            // The whole cache is dropped, not just one entry, because the key depends on the
            // customer, site and groups, and the save may have changed any of them.
            DeviceCache.Clear();
            return saved;
        }

        public async Task<Result> DeleteMonConditionalAssignments(MonConditionalAssignmentFilter filter)
        {
            // Deletion uses the same rules as reading, so without ShowDisabledEntities the
            // disabled assignments survive, and an empty filter deletes all enabled ones.
            List<MonConditionalAssignment> assignments = await GetMonConditionalAssignments(filter);
            await Session.GetGenericDAO<MonConditionalAssignment>().Delete(assignments);
            DeviceCache.Clear();
            return Result.AsSuccess();
        }

        /// <summary>
        /// Replaces the conditional assignments of one parent (a job, a shortcut, ...) with the given ones: those not
        /// given any more are deleted, the others saved with the parent's key and type.
        /// </summary>
        public async Task ReplaceParentAssignments(MonConditionalAssignmentParentType parentType, int parentI3D, List<MonConditionalAssignmentDTO> assignments)
        {
            var dao = Session.GetGenericDAO<MonConditionalAssignment>();
            var existing = await dao.GetEntityList(a => a.ParentObjectType == parentType && a.ParentObjectI3D == parentI3D);
            assignments ??= new List<MonConditionalAssignmentDTO>();
            // Only positive I3Ds count as kept, so every existing assignment of this parent that
            // is not named by one is deleted before the saves.
            var keptI3Ds = assignments.Where(d => d.I3D > 0).Select(d => d.I3D).ToHashSet();
            await dao.Delete(existing.Where(a => !keptI3Ds.Contains(a.I3D)).ToList());

            foreach (var dto in assignments)
            {
                var assignment = existing.FirstOrDefault(a => a.I3D == dto.I3D && dto.I3D > 0);
                // The creation date is taken before mapping and restored afterwards, so the DTO
                // cannot change it; new assignments get the current time.
                var createdDate = assignment?.CreatedDate ?? DateTime.Now;
                assignment = assignment == null ? ObjectMapper.Map<MonConditionalAssignmentDTO, MonConditionalAssignment>(dto) : ObjectMapper.Map(dto, assignment);
                // A DTO with a non-positive I3D is forced to 0 so that the DAO inserts it. For
                // example, -1 becomes a new row.
                assignment.I3D = dto.I3D > 0 ? assignment.I3D : 0;
                assignment.CreatedDate = createdDate;
                // The parent key and type are set last, so they override whatever the DTO carried.
                assignment.ParentObjectI3D = parentI3D;
                assignment.ParentObjectType = parentType;
                await dao.SaveOrUpdate(assignment);
            }
            DeviceCache.Clear();
        }

        /// <summary>
        /// The I3Ds of the devices the assignment matches: devices of its customer (and site, where it names
        /// one) that meet all of its top-level filter groups. Served from the device cache while the entry
        /// lives.
        /// </summary>
        public async Task<List<int>> GetDevicesFromFilterGroups(MonConditionalAssignment assignment)
        {
            string key = GetCacheKey(assignment);
            // An expired entry is not removed here; it is overwritten after the fresh read.
            if (DeviceCache.TryGetValue(key, out var entry) && entry.ValidUntil > DateTime.UtcNow)
            {
                // A copy is returned, so callers cannot alter the cached list.
                return entry.DeviceI3Ds.ToList();
            }

            List<int> deviceI3Ds = await ReadDevices(assignment, CancellationToken.None);
            // Concurrent misses on the same key may each query the database; the last write wins.
            DeviceCache[key] = (DateTime.UtcNow + CacheDuration, deviceI3Ds);
            return deviceI3Ds.ToList();
        }

        /// <summary>
        /// Reads the devices of every enabled assignment again and keeps them for <paramref name="entryDuration"/>,
        /// so that agent requests find them in the cache.
        /// </summary>
        public async Task WarmDeviceCache(TimeSpan entryDuration, CancellationToken token)
        {
            // The default filter skips disabled assignments, so their entries are not refreshed by
            // warming.
            List<MonConditionalAssignment> assignments = await GetMonConditionalAssignments(new MonConditionalAssignmentFilter());
            foreach (MonConditionalAssignment assignment in assignments)
            {
                // Cancellation is checked between assignments and passed to the row loop. Entries
                // that were already written stay in the cache.
                token.ThrowIfCancellationRequested();
                List<int> deviceI3Ds = await ReadDevices(assignment, token);
                DeviceCache[GetCacheKey(assignment)] = (DateTime.UtcNow + entryDuration, deviceI3Ds);
            }
        }

        private static string GetCacheKey(MonConditionalAssignment assignment)
        {
            // Customer 12, no site and groups hashing to a and b give "12;;a##b". The order of the
            // groups matters, so the same groups in another order give a different key.
            return $"{assignment.CustomerI3D};{assignment.CustomerSiteI3D};" + string.Join("##", assignment.Groups.Select(g => g.GetHash()));
        }

        /// <summary>
        /// The clauses are ANDed together; with no customer, no site and no group clause, the query
        /// returns every device.
        /// </summary>
        private async Task<List<int>> ReadDevices(MonConditionalAssignment assignment, CancellationToken token)
        {
            var parameters = new List<NamedQueryParameter>();
            var clauses = new List<string>();
            if (assignment.CustomerI3D.HasValue)
            {
                clauses.Add("device.KundenI3D = @customerI3D");
            }

            if (assignment.CustomerSiteI3D.HasValue)
            {
                clauses.Add("device.CustomerSiteI3D = @customerSiteI3D");
            }

            foreach (MonConditionalAssignmentFilterGroup group in assignment.Groups)
            {
                // The helper appends its parameters to the shared list. A null clause means the
                // group adds no condition, and each clause is parenthesized so that ORs inside it
                // stay within the group.
                string clause = await MonConditionalAssignmentSQLHelper.BuildWhereClause(group, parameters);
                if (clause != null)
                {
                    clauses.Add($"({clause})");
                }
            }

            string sql = "SELECT device.I3D FROM AssetManagementDevices device";
            if (clauses.Count > 0)
            {
                sql += " WHERE " + string.Join("\n AND ", clauses);
            }

            var deviceI3Ds = new List<int>();
            await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(sql, async reader =>
            {
                while (await reader.ReadAsync(token))
                {
                    deviceI3Ds.Add(reader.GetInt32(0));
                }
            }, command =>
            {
                // The parameters are bound under the same names used in the clauses above: first
                // customer and site, then the ones the helper collected.
                if (assignment.CustomerI3D.HasValue)
                {
                    AddParameter(command, "customerI3D", assignment.CustomerI3D.Value);
                }

                if (assignment.CustomerSiteI3D.HasValue)
                {
                    AddParameter(command, "customerSiteI3D", assignment.CustomerSiteI3D.Value);
                }

                foreach (NamedQueryParameter parameter in parameters)
                {
                    AddParameter(command, parameter.ParameterName, parameter.Value);
                }
            });
            return deviceI3Ds;
        }

        private static void AddParameter(System.Data.Common.DbCommand command, string name, object value)
        {
            var parameter = command.CreateParameter();
            // The "@" prefix must match the placeholders in the SQL, and null is sent as
            // DBNull.Value, which ADO.NET uses for a database NULL.
            parameter.ParameterName = "@" + name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
    }
}
