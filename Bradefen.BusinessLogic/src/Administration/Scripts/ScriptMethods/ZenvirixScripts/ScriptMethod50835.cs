/*
 * Renames the GData device tables to Antivirus names and adds an AVProduct column to the renamed
 * AntivirusDeviceInformation table. It then rebuilds the cvw_CustomerSiteDeviceOverview view on
 * top of that table. The renames and the column must come before the view script, because the view
 * joins AntivirusDeviceInformation and reads avInfo.AVProduct. GetNewViewScript supplies the whole
 * view batch as one string.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50835 : BaseScriptMethod
{
    public override int ScriptNumber => 50835;

    public override Version ApplicationVersion => new Version(11, 0, 2401);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.RenameTableIfExists("dbo", "GDataDeviceInformation", "AntivirusDeviceInformation");
        yield return ScriptHelpers.RenameTableIfExists("dbo", "GDataActiveDevices", "AntivirusActiveDevices");
        // AVProduct is non-nullable, and its default value 1 is passed as a string through
        // 1.ToString().
        yield return ScriptHelpers.AddColumnIfNotExists("AntivirusDeviceInformation", "AVProduct", "int", false, 1.ToString());

        yield return GetNewViewScript();
    }

    /// <summary>
    /// Returns the view batch. It drops the view if present, then creates it inside EXEC because
    /// CREATE VIEW must be the first statement in its batch. Single quotes inside the view body are
    /// therefore doubled for that string literal.
    /// </summary>
    private string GetNewViewScript()
    {
        // ManagedAV is 0 without an antivirus row, 1 for AVProduct 1, 2 for AVProduct 1 when
        // PolicyI3D is -1, 3 for AVProduct 3, and 0 otherwise. LastCheckResult maps 1 to 100
        // before MAX and back afterwards, so device results 1 and 2 yield 1. RebootState is 2 for
        // a scheduled restart, otherwise 1 for a pending reboot, otherwise 0. The view may contain
        // ORDER BY only because of OFFSET 0 ROWS.
        return
@"IF EXISTS(select * FROM sys.views where name = 'cvw_CustomerSiteDeviceOverview')
      BEGIN
      DROP VIEW cvw_CustomerSiteDeviceOverview
      END
 IF NOT EXISTS(select * FROM sys.views where name = 'cvw_CustomerSiteDeviceOverview')
      BEGIN
EXEC
(
'CREATE VIEW cvw_CustomerSiteDeviceOverview
AS
select 
device.I3D AS I3D,
device.I3D AS DeviceI3D,
device.ShortName As DeviceName,
device.DeviceClass As DeviceClass,
device.UserName As LastUser,
customer.Name as CustomerName,
customer.I3D as CustomerI3D,
[site].I3D as CustomerSiteI3D,
[site].Name as CustomerSiteName,
comments.ShortDescription as QuickNote,
CASE 
WHEN token.LastContact IS NOT NULL THEN cast(1 as bit) else cast(0 as bit)
end as HasAgent,
token.LastContact as LastContact,
device.DeviceUptime,
CASE
WHEN supremo.Installed IS NULL THEN cast(0 as bit) else supremo.Installed
end as SupRemoInstalled,
CheckResults.CheckResult AS LastCheckResult,
device.TeamviewerClientId,
CASE WHEN device.IsScheduleDeviceRestart = 1 THEN 2 WHEN device.RebootPending = 1 THEN 1 ELSE 0 END AS RebootState,
av.DisplayName as Antivirus,

CASE 
    WHEN avInfo.I3D IS NULL THEN 0 
    WHEN avInfo.AVProduct = 1 THEN 
        CASE 
            WHEN avInfo.PolicyI3D = -1 THEN 2 
            ELSE 1 
        END
    WHEN avInfo.AVProduct = 3 THEN 3
    ELSE 0
END AS ManagedAV,

device.DeviceRestartDateTime AS ScheduledRebootDateTime,
token.ApplicationVersion as AgentVersion,
avInfo.GDataVersion AS GDataVersion,
avInfo.LastGatewayStart as GDataGatewayStart,
CASE WHEN avInfo.PolicyI3D = -1 THEN ''Temporarily deactivated'' ELSE avPolicy.Name END as AntivirusPolicyName

from AssetManagementDevices device
LEFT join AssetManagementComments comments on device.I3D = comments.ObjectI3D and comments.ObjectKind = 5101330
inner join Kunden customer on device.KundenI3D = customer.I3D
left join PermanentLoginToken token on token.DeviceGuid = device.DeviceGuid
left join SupRemoRemoteInformation supremo on supremo.DeviceI3D = device.I3D
left join CustomerSites [site] on [site].I3D = device.CustomerSiteI3D
LEFT JOIN (
SELECT (CASE WHEN CheckResult = 100 THEN 1 ELSE CheckResult END) AS CheckResult, DeviceI3D FROM 
(SELECT MAX(CASE WHEN CheckResult = 1 THEN 100 ELSE CheckResult END) AS CheckResult , DeviceI3D
FROM 
MonCheckDeviceLatestResults
GROUP BY DeviceI3D) as CheckResults) as CheckResults on CheckResults.DeviceI3D = device.I3D
LEFT JOIN (SELECT DeviceI3D, MAX(DisplayName) as DisplayName FROM AssetManagementAntivirusProducts WHERE (ProductState % 0x10000) / 0x100  = 0x10 OR (ProductState % 0x10000) / 0x100 =0x11 GROUP BY DeviceI3D) AS av on av.DeviceI3D = device.I3D
LEFT JOIN  AntivirusDeviceInformation avInfo on avInfo.DeviceI3D = device.I3D
LEFT JOIN AssetManagementAntivirusPolicy avPolicy on avInfo.PolicyI3D = avPolicy.I3D
Where device.DeviceClass = ''Workstation'' OR device.DeviceClass = ''Server'' OR device.DeviceClass = ''Mac'' OR device.DeviceClass = ''Linux''
Order by customer.[Name] OFFSET 0 ROWS')
END";
    }
}
