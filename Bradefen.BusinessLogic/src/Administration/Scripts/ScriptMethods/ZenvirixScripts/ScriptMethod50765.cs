/*
 * Yields twenty-three index statements for the Windows update tables and their policy, settings
 * and assignment tables, one per call, in the order written. Each call passes
 * ScriptHelpers.AddIndexIfNotExists a table, an index name and an ordered list of (column,
 * direction) pairs; the method builds no SQL of its own. Nearly every table gets a single-column
 * index on I3D. It also gets an index on the column or columns it is looked up by, such as
 * DeviceI3D, UpdateID or PolicyI3D.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50765 : BaseScriptMethod
    {
        /// <summary>
        /// Version(11, 0, 2304, 0) has Revision 0, while a three-part Version such as (11, 0, 2308)
        /// has Revision -1. System.Version ranks an undefined part below a defined one, so the
        /// fourth part affects comparisons.
        /// </summary>
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2304, 0); }
        }

        public override int ScriptNumber => 50765;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// Being an iterator, this runs nothing until a caller enumerates it, and each statement is
        /// produced only when the enumeration reaches its yield.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // A null direction leaves the column's sort order to the helper; only IsHidden and
            // IsGlobal below pass OrderDirection.DESC.
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdates", "IX_WindowsUpdates_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdates", "IX_WindowsUpdates_UpdateID", new List<(string, OrderDirection?)>() { ("UpdateID", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateDeviceInformation", "IX_WindowsUpdateDeviceInformation_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            // DeviceI3D leads this two-column key, so a lookup by device alone can use it.
            // InstallStatus goes in the separate string list, not among the key columns.
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateDeviceInformation", "IX_WindowsUpdateDeviceInformation_DeviceI3D_UpdateID", new List<(string, OrderDirection?)>() { ("DeviceI3D", null), ("UpdateID", null) }, new List<string>() { "InstallStatus" });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateCategories", "IX_WindowsUpdateCategories_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateCategories", "IX_WindowsUpdateCategories_CategoryGUID", new List<(string, OrderDirection?)>() { ("CategoryGUID", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateCategoryToUpdates", "IX_WindowsUpdateCategoryToUpdates_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            // The index name shortens the key columns, which are WindowsUpdateI3D and then
            // WindowsUpdateCategoryI3D. The time-plan index further down shortens its column name
            // the same way.
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateCategoryToUpdates", "IX_WindowsUpdateCategoryToUpdates_UpdateI3D_CategoryI3D", new List<(string, OrderDirection?)>() { ("WindowsUpdateI3D", null), ("WindowsUpdateCategoryI3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateHistories", "IX_WindowsUpdateHistories_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            // Within one DeviceI3D, IsHidden is stored descending, so a bit value of 1 sorts
            // before 0.
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateHistories", "IX_WindowsUpdateHistories_DeviceI3D_IsHidden", new List<(string, OrderDirection?)>() { ("DeviceI3D", null), ("IsHidden", OrderDirection.DESC) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateJobs", "IX_WindowsUpdateJobs_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateJobs", "IX_WindowsUpdateJobs_DeviceI3D", new List<(string, OrderDirection?)>() { ("DeviceI3D", null) });

            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdatePolicies", "IX_WindowsUpdatePolicies_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdatePolicyAutoApprovalSettings", "IX_WindowsUpdatePolicyAutoApprovalSettings_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdatePolicyAutoApprovalSettings", "IX_WindowsUpdatePolicyAutoApprovalSettings_PolicyI3D", new List<(string, OrderDirection?)>() { ("PolicyI3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateRebootSettings", "IX_WindowsUpdateRebootSettings_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateRebootSettings", "IX_WindowsUpdateRebootSettings_PolicyI3D", new List<(string, OrderDirection?)>() { ("PolicyI3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateTimingSettings", "IX_WindowsUpdateTimingSettings_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateTimingSettings", "IX_WindowsUpdateTimingSettings_PolicyI3D", new List<(string, OrderDirection?)>() { ("PolicyI3D", null) });

            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateTimedTimePlanSettings", "IX_WindowsUpdateTimedTimePlanSettings_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdateTimedTimePlanSettings", "IX_WindowsUpdateTimedTimePlanSettings_TimePlanSettingsI3D", new List<(string, OrderDirection?)>() { ("WindowsUpdateTimePlanSettingsI3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdatePolicyAssignments", "IX_WindowsUpdatePolicyAssignments_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            // The five-column key starts with IsGlobal descending, so rows with IsGlobal = 1 come
            // first. Within each IsGlobal value, rows are ordered by customer, site, device
            // category and device, in that order. A search that omits CustomerI3D cannot seek on
            // the columns after it.
            yield return ScriptHelpers.AddIndexIfNotExists("WindowsUpdatePolicyAssignments", "IX_WindowsUpdatePolicyAssignments_IsGlobal_Customer_CustomerSite_DeviceCategory_Device", new List<(string, OrderDirection?)>() { ("IsGlobal", OrderDirection.DESC), ("CustomerI3D", null), ("CustomerSiteI3D", null), ("DeviceCategory", null), ("DeviceI3D", null) });
        }

    }
}
