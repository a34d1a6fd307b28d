/*
 * Yields four table definitions for Windows Update data: the updates themselves, their categories,
 * a link table between the two, and per-device installation state. Every tuple passes null as its
 * last element. The link and device tables go through AddTableWithLongIdentifierIfNotExists, and
 * the other two go through AddTableIfNotExists.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50736 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            // MaxDownloadSize and MinDownloadSize are BIGINT here; ScriptMethod50737 drops both
            // and re-adds them as decimal. The IB and UIB column groups repeat the same four
            // fields: CanRequestUserInput, RequiresNetworkConnectivity, Impact and RebootBehavior.
            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdates",
                ("Title", "NVARCHAR(512)", false, null),
                ("Description", "NVARCHAR(MAX)", true, null),
                ("KBArticle", "NVARCHAR(512)", false, null),
                ("UpdateID", "NVARCHAR(128)", false, null),
                ("RevisionNumber", "INT", true, null),
                ("Type", "INT", false, null),
                ("Languages", "NVARCHAR(512)", false, null),
                ("AutoSelectOnWebSites", "BIT", false, null),
                ("CanRequireSource", "BIT", false, null),
                ("IsUninstallable", "BIT", false, null),
                ("UninstallationNotes", "NVARCHAR(MAX)", true, null),
                ("ReleaseNotes", "NVARCHAR(MAX)", true, null),
                ("SupportUrl", "NVARCHAR(MAX)", true, null),
                ("DeploymentAction", "INT", false, null),
                ("DownloadPriority", "INT", false, null),
                ("MsrcSeverity", "NVARCHAR(128)", true, null),
                ("IsBeta", "BIT", false, null),
                ("IsHidden", "BIT", false, null),
                ("IsMandatory", "BIT", false, null),
                ("IBCanRequestUserInput", "BIT", true, null),
                ("IBRequiresNetworkConnectivity", "BIT", true, null),
                ("IBImpact", "INT", true, null),
                ("IBRebootBehavior", "INT", true, null),
                ("UIBCanRequestUserInput", "BIT", true, null),
                ("UIBRequiresNetworkConnectivity", "BIT", true, null),
                ("UIBImpact", "INT", true, null),
                ("UIBRebootBehavior", "INT", true, null),
                ("EulaText", "NVARCHAR(MAX)", true, null),
                ("LastDeploymentChangeTime", "DATETIME2", false, null),
                ("Deadline", "DATETIME2", true, null),
                ("RecommendedCpuSpeed", "INT", false, null),
                ("RecommendedHardDiskSpace", "INT", false, null),
                ("RecommendedMemory", "INT", false, null),
                ("MaxDownloadSize", "BIGINT", false, null),
                ("MinDownloadSize", "BIGINT", false, null),
                ("BundledUpdateI3D", "INT", true, null)
            );

            // CategoryGUID is stored as NVARCHAR(128) text, the same way UpdateID is stored in
            // WindowsUpdates. MsrcSeverity here is INT and passed false, and DelayUpdatePerDay is
            // the only column passed true.
            yield return ScriptHelpers.AddTableIfNotExists("WindowsUpdateCategories",
                ("Name", "NVARCHAR(512)", false, null),
                ("Description", "NVARCHAR(MAX)", true, null),
                ("CategoryGUID", "NVARCHAR(128)", false, null),
                ("MsrcSeverity", "INT", false, null),
                ("DelayUpdatePerDay", "INT", true, null)
            );

            // Each row pairs a WindowsUpdateI3D with a WindowsUpdateCategoryI3D, both passed
            // false.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("WindowsUpdateCategoryToUpdates",
                ("WindowsUpdateI3D", "INT", false, null),
                ("WindowsUpdateCategoryI3D", "INT", false, null)
            );

            // Device rows carry both WinUpdateI3D and the text UpdateID, plus InstallStatus and
            // the EulaAccepted and IsDownloaded bits, all passed false.
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("WindowsUpdateDeviceInformation",
                ("WinUpdateI3D", "INT", false, null),
                ("UpdateID", "NVARCHAR(128)", false, null),
                ("DeviceI3D", "INT", false, null),
                ("InstallStatus", "INT", false, null),
                ("EulaAccepted", "BIT", false, null),
                ("IsDownloaded", "BIT", false, null)
            );
        }
    }
}
