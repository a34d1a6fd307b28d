/*
 * Yields two statements that create read-only views joining devices and network devices to their
 * customer and site names. Each is guarded by a sys.views existence check, so rerunning the script
 * leaves existing views untouched. CREATE VIEW has to be the first statement of its batch, so each
 * body runs through EXEC as a string, which is why every quote inside it is doubled.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Script number and kind are not overridden, so the base class supplies them.
    /// </summary>
    internal class ScriptMethod50795 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            // The view is created only when missing, so later changes to its body never reach
            // databases that already have it.
            yield return @"IF NOT EXISTS(select * FROM sys.views where name = 'cvw_DeviceRemoteInformation')
BEGIN
EXEC('
	CREATE VIEW cvw_DeviceRemoteInformation
	AS
	SELECT
		dev.KundenI3D AS CustomerID,
		dev.CustomerSiteI3D AS CustomerSiteID,
		dev.I3D AS DeviceID,

		cus.Name AS CustomerName,
		cusSit.Name AS CustomerSiteName,
		dev.ShortName AS DeviceName,

		dev.DeviceGuid AS DeviceGUID,
		dev.DeviceClass AS DeviceClass,
		comm.Description AS LongComment,
		comm.ShortDescription AS ShortComment,

		IPs.PrivateIP AS PrivateIP,
		dev.PublicIpAddress AS PublicIP,

		supremo.RemoteID AS SupRemoClientID,
		supremo.RemotePassword AS SupremoClientPassword,
		dev.TeamviewerClientId AS TeamviewerClientID
	FROM AssetManagementDevices AS dev
	INNER JOIN Kunden AS cus ON cus.I3D = dev.KundenI3D
	LEFT JOIN CustomerSites AS cusSit ON cusSit.I3D = dev.CustomerSiteI3D
	LEFT JOIN AssetManagementComments AS comm ON comm.ObjectI3D = dev.I3D AND comm.ObjectKind = 5101330
	LEFT JOIN SupremoRemoteInformation AS supremo ON supremo.DeviceI3D = dev.I3D
	CROSS APPLY (
		SELECT STUFF( (SELECT '', '' + t.IPAddress
		from AssetManagementNetworkAdapter t
		WHERE DeviceI3D = dev.I3D
		AND IsNetEnabled = 1 AND Gateway IS NOT NULL AND Gateway != ''''
		for xml path ('''')
		), 1, 2, '''') as PrivateIP
	) AS IPs
	WHERE dev.DeviceClass IN (''Workstation'', ''Server'', ''Mac'', ''Linux'')
')
END";

			// UNION drops rows that match in every column; the first branch always returns NULL as
			// LongComment.
			yield return @"IF NOT EXISTS(select * FROM sys.views where name = 'cvw_NetworkDeviceRemoteInformation')
BEGIN
EXEC ('
	CREATE VIEW cvw_NetworkDeviceRemoteInformation
	AS
	SELECT
		discovery.CustomerI3D AS CustomerID,
		discovery.CustomerSiteI3D AS CustomerSiteID,
		discovery.I3D AS NetworkDeviceID,

		cus.Name AS CustomerName,
		cusSit.Name AS CustomerSiteName,
		discovery.HostName AS DeviceName,
		discovery.CustomName AS CustomDeviceName,

		''NetworkDiscoveryObject'' AS DeviceType,
		discovery.CustomType AS CustomDeviceType,
		discovery.MacAddress AS MacAddress,

		NULL AS LongComment,
		discovery.Note AS ShortComment,
		discovery.IPv4Address AS IPAddress
	FROM AssetManagementNetworkDiscoveryObjects as discovery
	INNER JOIN Kunden AS cus ON cus.I3D = discovery.CustomerI3D
	LEFT JOIN CustomerSites AS cusSit ON cusSit.I3D = discovery.CustomerSiteI3D

	UNION

	SELECT
		snmp.CustomerI3D AS CustomerID,
		snmp.CustomerSiteI3D AS CustomerSiteID,
		snmp.I3D AS NetworkDeviceID,

		cus.Name AS CustomerName,
		cusSit.Name AS CustomerSiteName,
		snmp.DeviceName AS DeviceName,
		snmp.CustomDeviceName AS CustomDeviceName,

		snmp.DeviceType AS DeviceType,
		snmp.CustomDeviceType AS CustomDeviceType,
		snmp.MacAddress AS MacAddress,

		comm.Description AS LongComment,
		comm.ShortDescription AS ShortComment,
		snmp.IPAddress AS IPAddress
	FROM AssetManagementSNMPDetails AS snmp
	INNER JOIN Kunden AS cus ON cus.I3D = snmp.CustomerI3D
	LEFT JOIN CustomerSites AS cusSit ON cusSit.I3D = snmp.CustomerSiteI3D
	LEFT JOIN AssetManagementComments AS comm ON comm.ObjectI3D = snmp.I3D AND comm.ObjectKind = 7600000
')
END";
        }
    }
}
