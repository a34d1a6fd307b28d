/*
 * Rebuilds the view cvw_CustomerSiteDeviceOverview, which lists devices of class Workstation,
 * Server, Mac or Linux. Each device appears with its customer, site, agent contact, latest check
 * result, reboot state and antivirus details. The single batch drops any existing view and then
 * creates it again, so every run replaces the stored definition with this one.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50703 : BaseScriptMethod
{
    public override int ScriptNumber => 50703;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        // CREATE VIEW must open its batch, so it runs through EXEC with a string, and every
        // literal inside that string uses doubled single quotes. The inner join to Kunden leaves
        // out devices with no matching customer. CheckResults maps 1 to 100 before MAX and back
        // afterwards, so 1 outranks any result below 100. For example, results 1 and 3 give MAX
        // 100, which is reported as 1. RebootState checks IsScheduleDeviceRestart before
        // RebootPending, giving 2, 1 or 0. ManagedAV is 0 without a GData row, 2 when PolicyI3D is
        // -1, and otherwise 1. A view accepts ORDER BY only with OFFSET, hence OFFSET 0 ROWS.
        yield return "IF EXISTS(select * FROM sys.views where name = 'cvw_CustomerSiteDeviceOverview')\r\n      BEGIN\r\n      DROP VIEW cvw_CustomerSiteDeviceOverview\r\n      END\r\n IF NOT EXISTS(select * FROM sys.views where name = 'cvw_CustomerSiteDeviceOverview')\r\n      BEGIN\r\nEXEC\r\n(\r\n'CREATE VIEW cvw_CustomerSiteDeviceOverview\r\nAS\r\nselect \r\ndevice.I3D AS I3D,\r\ndevice.I3D AS DeviceI3D,\r\ndevice.ShortName As DeviceName,\r\ndevice.DeviceClass As DeviceClass,\r\ndevice.UserName As LastUser,\r\ncustomer.Name as CustomerName,\r\ncustomer.I3D as CustomerI3D,\r\n[site].I3D as CustomerSiteI3D,\r\n[site].Name as CustomerSiteName,\r\ncomments.ShortDescription as QuickNote,\r\nCASE \r\nWHEN token.LastContact IS NOT NULL THEN cast(1 as bit) else cast(0 as bit)\r\nend as HasAgent,\r\ntoken.LastContact as LastContact,\r\ndevice.DeviceUptime,\r\nCASE\r\nWHEN supremo.Installed IS NULL THEN cast(0 as bit) else supremo.Installed\r\nend as SupRemoInstalled,\r\nCheckResults.CheckResult AS LastCheckResult,\r\ndevice.TeamviewerClientId,\r\nCASE WHEN device.IsScheduleDeviceRestart = 1 THEN 2 WHEN device.RebootPending = 1 THEN 1 ELSE 0 END AS RebootState,\r\nav.DisplayName as Antivirus,\r\nCASE WHEN gdata.I3D IS NULL THEN 0 WHEN gdata.PolicyI3D = -1 THEN 2 ELSE 1 END AS ManagedAV,\r\ndevice.DeviceRestartDateTime AS ScheduledRebootDateTime,\r\ntoken.ApplicationVersion as AgentVersion,\r\ngdata.GDataVersion AS GDataVersion,\r\ngdata.LastGatewayStart as GDataGatewayStart,\r\nCASE WHEN gdata.PolicyI3D = -1 THEN ''Temporarily deactivated'' ELSE avPolicy.Name END as AntivirusPolicyName\r\n\r\nfrom AssetManagementDevices device\r\nLEFT join AssetManagementComments comments on device.I3D = comments.ObjectI3D and comments.ObjectKind = 5101330\r\ninner join Kunden customer on device.KundenI3D = customer.I3D\r\nleft join PermanentLoginToken token on token.DeviceGuid = device.DeviceGuid\r\nleft join SupRemoRemoteInformation supremo on supremo.DeviceI3D = device.I3D\r\nleft join CustomerSites [site] on [site].I3D = device.CustomerSiteI3D\r\nLEFT JOIN (\r\nSELECT (CASE WHEN CheckResult = 100 THEN 1 ELSE CheckResult END) AS CheckResult, DeviceI3D FROM \r\n(SELECT MAX(CASE WHEN CheckResult = 1 THEN 100 ELSE CheckResult END) AS CheckResult , DeviceI3D\r\nFROM \r\nMonCheckDeviceLatestResults\r\nGROUP BY DeviceI3D) as CheckResults) as CheckResults on CheckResults.DeviceI3D = device.I3D\r\nLEFT JOIN (SELECT DeviceI3D, MAX(DisplayName) as DisplayName FROM AssetManagementAntivirusProducts WHERE (ProductState % 0x10000) / 0x100  = 0x10 OR (ProductState % 0x10000) / 0x100 =0x11 GROUP BY DeviceI3D) AS av on av.DeviceI3D = device.I3D\r\nLEFT JOIN  GDataDeviceInformation gdata on gdata.DeviceI3D = device.I3D\r\nLEFT JOIN AssetManagementAntivirusPolicy avPolicy on gdata.PolicyI3D = avPolicy.I3D\r\nWhere device.DeviceClass = ''Workstation'' OR device.DeviceClass = ''Server'' OR device.DeviceClass = ''Mac'' OR device.DeviceClass = ''Linux''\r\nOrder by customer.[Name] OFFSET 0 ROWS')\r\nEND";
    }
}
