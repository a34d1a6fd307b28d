/*
 * Translates a tree of conditional-assignment filter groups into a SQL WHERE fragment over a
 * device row aliased as device, and collects every value as a named NHibernate parameter in a list
 * the caller supplies. BuildWhereClause walks a group recursively, BuildConditionClause turns each
 * condition's target into a column test or an EXISTS subquery, and GetSqlComparison supplies the
 * operator and parameter placeholders. The whole walk shares one parameter list, and each new
 * parameter is named from the list's current count, so the caller must bind that same list to the
 * query that uses the returned text.
 */
using Bradefen.Core;
using Bradefen.Data.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.DAO.NamedQueries;
using Bradefen.Interfaces.RMMMonitoring.Bundle;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.RMMMonitoring.ConditionalAssignment
{
    public static class MonConditionalAssignmentSQLHelper
    {
        /// <summary>
        /// Builds WHERE clause for device to lock table select
        /// </summary>
        public static async Task<string> BuildWhereClause(MonConditionalAssignmentFilterGroup group,
            List<NamedQueryParameter> parameters)
        {
            Guard.NotNull(group, nameof(group));
            Guard.NotNull(parameters, nameof(parameters));

            var conditions = new List<string>();

            // Conditions come first in the output, followed by the subgroups in order, each
            // subgroup wrapped in parentheses so its own operator binds tighter than this group's.
            foreach (var condition in group.Conditions)
            {
                conditions.Add(await BuildConditionClause(condition, parameters));
            }

            foreach (var subGroup in group.Groups)
            {
                string? subClause = await BuildWhereClause(subGroup, parameters);
                // A subgroup with no conditions and no nonempty subgroups returns null and is left
                // out entirely, rather than adding empty parentheses.
                if (subClause != null)
                {
                    conditions.Add($"({subClause})");
                }
            }

            // An empty group yields null, so the top-level caller must handle getting no clause
            // back.
            if (conditions.Count == 0)
            {
                return null;
            }

            var logicalOp = GetLogicalOperation(group.LogicalOperationType);

            // With conditions A, B and C this gives "((CASE WHEN A THEN 1 ELSE 0 END) ^ (CASE WHEN
            // B ...) ^ (CASE WHEN C ...)) = 1". Bitwise XOR of 0/1 values is 1 when an odd number
            // hold, so the result is true for one or for all three.
            if (group.LogicalOperationType == LogicalOperationType.XOR)
            {
                return "(" + string.Join($"\n {logicalOp} ", conditions.Select(c => $"(CASE WHEN {c} THEN 1 ELSE 0 END)")) + ") = 1";
            }

            // For an AND group holding A and B plus an OR subgroup holding C and D, this returns
            // "A AND B AND (C OR D)", with a line break before each operator.
            return string.Join($"\n {logicalOp} ", conditions);
        }

        /// <summary>
        /// Creates a clause for a condition within a filter.
        /// Generic implementation works for all filter types.
        /// </summary>
        private static async Task<string> BuildConditionClause(
            MonConditionalAssignmentFilterCondition condition,
            List<NamedQueryParameter> parameters)
        {
            // The comparison is built first because it appends the parameters whose names it
            // embeds, and the target-specific text is then built around it.
            string comparisonClause = await GetSqlComparison(condition, parameters);
            // Column targets test a column of the device row directly. The other targets use
            // EXISTS, so a device matches when at least one related row matches, for example any
            // one of its installed applications.
            string baseClause = condition.FilterTarget switch
            {
                CheckBundleFilterTarget.Manufacturer =>
                    $"(device.Manufacturer {comparisonClause})",
                CheckBundleFilterTarget.Model =>
                    $"(device.Model {comparisonClause})",
                CheckBundleFilterTarget.DeviceClass =>
                    $"(device.DeviceClass {comparisonClause})",
                CheckBundleFilterTarget.DeviceName =>
                    $"(device.ShortName {comparisonClause})",
                CheckBundleFilterTarget.DeviceI3D =>
                    $"(device.I3D {comparisonClause})",
                CheckBundleFilterTarget.CustomerSiteI3D =>
                    $"(device.CustomerSiteI3D {comparisonClause})",
                CheckBundleFilterTarget.CustomerI3D =>
                    $"(device.KundenI3D {comparisonClause})",

                CheckBundleFilterTarget.OsName =>
                    @"EXISTS (
                    SELECT 1 FROM AssetManagementOS os
                    WHERE os.DeviceI3D = device.I3D
                    AND os.ReportedOS " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.ApplicationName =>
                    @"EXISTS (
                    SELECT 1 FROM AssetManagementApplication app
                    WHERE app.DeviceI3D = device.I3D
                    AND app.DisplayName " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.ServiceName =>
                    @"EXISTS (
                    SELECT 1 FROM AssetManagementService svc
                    WHERE svc.DeviceI3D = device.I3D
                    AND svc.ServiceName " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.Role =>
                    @"EXISTS (
                    SELECT 1 FROM AssetManagementOsFeatures role
                    WHERE role.DeviceI3D = device.I3D
                    AND role.Name " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.AdOuName =>
                    @"EXISTS (
                    SELECT 1 FROM AssetManagementADComputers adPc
                    INNER JOIN AssetManagementADOrganizationalUnits ou ON ou.I3D = adPc.OrganizationalUnitI3D
                    WHERE adPc.DeviceI3D = device.I3D
                    AND ou.Ou " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.CustomerSiteName =>
                    @"EXISTS (
                    SELECT 1 FROM CustomerSites cs
                    WHERE cs.I3D = device.CustomerSiteI3D
                    AND cs.Name " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.CustomerSiteSpecialDevice =>
                    @"EXISTS (
                    SELECT 1 FROM CustomerSiteSpecialDevices sd
                    WHERE sd.DeviceI3D = device.I3D
                    AND sd.Role " + comparisonClause + @"
                )",
                CheckBundleFilterTarget.CustomCategoryField =>
                    $@"EXISTS (
                    SELECT 1
                    FROM AssetManagementCustomCategoryColumns col
                    LEFT JOIN AssetManagementCustomCategoryData dat
                        ON dat.ColumnI3D = col.I3D
                        AND (
                            (col.ObjectKind = 0 AND dat.ObjectI3D = device.I3D)
                            OR
                            (col.ObjectKind = 20 AND dat.ObjectI3D = device.KundenI3D)
                        )
                    WHERE col.I3D = {condition.CustomCategoryColumnI3D}
                        AND col.DataKind != 8  -- Exclude passwords
                        AND COALESCE(dat.Value, col.DefaultValue) {comparisonClause}
                )",

                _ => throw new NotSupportedException($"Filter target {condition.FilterTarget} not supported")
            };

            // Inversion negates the whole clause. For EXISTS targets this means no related row
            // matches. For column targets a NULL column makes the NOT evaluate to unknown, so that
            // device is not selected either way.
            return condition.IsInverted ? $"NOT {baseClause}" : baseClause;
        }

        /// <summary>
        /// Returns SQL for compare with condition value (named parameter)
        /// </summary>
        private static async Task<string> GetSqlComparison(MonConditionalAssignmentFilterCondition condition, List<NamedQueryParameter> parameters)
        {
            (bool canUse, List<string> hwIDsToMatch) = await AssetNameCache.TryUseInMemoryQueryOptimization(condition.FilterTarget, condition.FilterValue, condition.FilterType);
            // When the asset-name cache can answer the filter in memory, it returns the matching
            // hardware IDs, and the SQL compares against that list instead of against the filter
            // value.
            if (canUse)
            {
                if (hwIDsToMatch == null || hwIDsToMatch.Count == 0)
                {
                    // The 1=0 form can never hold, so the uninverted condition matches no device.
                    // BuildConditionClause still puts NOT in front of the inverted form.
                    return condition.IsInverted ? "= '' AND 1=1" : "= '' AND 1=0"; // not matching any asset name at all
                }

                List<string> matchingParameters = new List<string>();

                // Use parameters for each HwID, because AutomaticName could be 'Demo NC4.7'
                foreach (string hwID in hwIDsToMatch)
                {
                    // Each added ID raises the count, so with two existing parameters and three
                    // IDs the result is "IN (@matchParam2, @matchParam3, @matchParam4)".
                    var matchingParam = new NamedQueryParameter($"matchParam{parameters.Count}", hwID,
                        NHibernateUtil.String);
                    parameters.Add(matchingParam);
                    matchingParameters.Add($"@{matchingParam.ParameterName}");
                }

                // condition will build dynamically 
                return $"IN ({string.Join(", ", matchingParameters)})";
            }

            // The node gets the same count that names the parameter. Its
            // GetFilterValueFromFilterType gives the string that the operator below compares
            // against.
            MonConditionalAssignmentNode node = new MonConditionalAssignmentNode(condition, parameters.Count);
            var param = new NamedQueryParameter($"param{parameters.Count}", node.GetFilterValueFromFilterType(), NHibernateUtil.String);
            parameters.Add(param);

            // Contains, StartsWith and EndsWith all use LIKE, so any difference between them comes
            // from the value prepared by the node. IsExactly and every other filter type use plain
            // equality.
            return condition.FilterType switch
            {
                CheckBundleFilterType.IsExactly => $"= @{param.ParameterName}",
                CheckBundleFilterType.Contains => $"LIKE @{param.ParameterName}",
                CheckBundleFilterType.StartsWith => $"LIKE @{param.ParameterName}",
                CheckBundleFilterType.EndsWith => $"LIKE @{param.ParameterName}",
                _ => $"= @{param.ParameterName}",
            };
        }

        private static string GetLogicalOperation(LogicalOperationType logicalOperationType)
        {
            // ExclusiveOr maps to "^", which BuildWhereClause applies to the 0/1 value of each
            // condition.
            return logicalOperationType switch
            {
                LogicalOperationType.OR => "OR",
                LogicalOperationType.AND => "AND",
                LogicalOperationType.XOR => "^",
                _ => throw new NotSupportedException($"LogicalOperationType {logicalOperationType} not supported")
            };
        }
    }
}
