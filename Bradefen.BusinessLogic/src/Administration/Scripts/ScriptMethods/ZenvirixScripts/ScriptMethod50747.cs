/*
 * Yields eight table-creation statements in a fixed order that lay out Windows update data:
 * histories, jobs, policy assignments, auto-approval, policies, reboot, timed plan and timing
 * settings. Because the method is an iterator, each statement is built only when the caller
 * reaches it. Four tables point at a policy through an integer PolicyI3D column, but the tuples
 * carry no key or constraint between the tables. Every default here is null.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50747 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // The first three tables go through AddTableWithLongIdentifierIfNotExists and the last
            // five through AddTableIfNotExists, so moving a table between the groups changes which
            // helper writes its statement.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("WindowsUpdateHistories",
                ("Title", "NVARCHAR(512)", false, null),
                ("UpdateID", "NVARCHAR(128)", false, null),
                ("IsSuccess", "BIT", false, null),
                ("Kind", "INT", false, null),
                ("ExecutionTime", "DATETIME2", false, null),
                ("Information", "NVARCHAR(MAX)", false, null),
                ("IsHidden", "BIT", false, null));

            // Ties an update, by its UpdateID text, to a device through DeviceI3D.
            // ScheduledExecution is the only column in this table passed true as the flag.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("WindowsUpdateJobs",
                ("UpdateID", "NVARCHAR(128)", false, null),
                ("DeviceI3D", "INT", false, null),
                ("State", "INT", false, null),
                ("ExecuteInstant", "BIT", false, null),
                ("ExecuteOnPolicy", "BIT", false, null),
                ("ScheduledExecution", "DATETIME2", true, null),
                ("RebootAfterExecution", "BIT", false, null));

            // Apart from PolicyI3D and IsGlobal, all four scope columns in this table are passed
            // true as the flag.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("WindowsUpdatePolicyAssignments",
                ("PolicyI3D", "INT", false, null),
                ("IsGlobal", "BIT", false, null),
                ("CustomerI3D", "INT", true, null),
                ("CustomerSiteI3D", "INT", true, null),
                ("DeviceCategory", "INT", true, null),
                ("DeviceI3D", "INT", true, null));

            // Each of the five severity columns, Critical through Other, has a matching MinAgeDays
            // column, and only the MinAgeDays columns are passed true.
            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdatePolicyAutoApprovalSettings",
                ("PolicyI3D", "INT", false, null),
                ("UpdateOffice", "BIT", false, null),
                ("Critical", "INT", false, null),
                ("Important", "INT", false, null),
                ("Moderate", "INT", false, null),
                ("Low", "INT", false, null),
                ("Other", "INT", false, null),
                ("CriticalMinAgeDays", "INT", true, null),
                ("ImportantMinAgeDays", "INT", true, null),
                ("ModerateMinAgeDays", "INT", true, null),
                ("LowMinAgeDays", "INT", true, null),
                ("OtherMinAgeDays", "INT", true, null));

            // This table is created after the tables that refer to it through PolicyI3D.
            // ScriptMethod50748 later adds a Priority column to it.
            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdatePolicies",
                ("Name", "NVARCHAR(128)", false, null),
                ("Setting", "INT", false, null));

            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdateRebootSettings",
                ("PolicyI3D", "INT", false, null),
                ("RebootSettings", "INT", false, null),
                ("AllowUserToDelayReboot", "BIT", false, null),
                ("RestartRequestCount", "INT", true, null),
                ("RestartRequestDelaySettings", "INT", true, null));

            // MonthlyTimePlanSettings and PatchOnSameDay are passed true, while PatchTime and the
            // Monday-to-Saturday BIT columns are passed false.
            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdateTimedTimePlanSettings",
                ("WindowsUpdateTimePlanSettingsI3D", "INT", false, null),
                ("TimePlanSettings", "INT", false, null),
                ("MonthlyTimePlanSettings", "INT", true, null),
                ("PatchTime", "DATETIME2", false, null),
                ("Monday", "BIT", false, null),
                ("Tuesday", "BIT", false, null),
                ("Wednesday", "BIT", false, null),
                ("Thursday", "BIT", false, null),
                ("Friday", "BIT", false, null),
                ("Saturday", "BIT", false, null),
                ("Sunday", "INT", true, null),
                ("PatchOnSameDay", "INT", true, null));

            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdateTimingSettings",
                ("PolicyI3D", "INT", false, null),
                ("InstallationSettings", "INT", false, null));
        }
    }
}
