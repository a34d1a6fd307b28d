/*
 * Rebuilds the view cvw_AssetManagementDeviceTreeInformation, which returns one row per
 * AssetManagementDevices row. Each row adds customer and site names and summary hardware,
 * encryption, antivirus and network fields, computed by correlated subqueries. The single batch
 * drops the view if it exists and recreates it through EXEC, because CREATE VIEW has to be the
 * first statement in its own batch.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Fix cvw_AssetManagementDeviceTreeInformation (Device tree)
internal class ScriptMethod50877 : BaseScriptMethod
{
    /// <summary>
    /// Every quote inside the EXEC literal is doubled, so '' GB'' becomes ' GB' in the view.
    /// LockedPercent divides the count of drives with BitlockerStatus 1 by the count of DriveType 3
    /// drives, with a zero count replaced by 1: one of two gives 50.0. RAM sums Capacity as bigint
    /// and integer-divides it by 1024 three times, so 17179869184 becomes '16 GB'. HardDrives and
    /// IPAddresses join rows with FOR XML PATH, and STUFF strips the leading separator. IsLaptop is
    /// 1 when any battery row exists.
    /// </summary>
    private readonly string _updateDeviceTreeViewMSSQL = @"IF EXISTS(select * FROM sys.views where name = 'cvw_AssetManagementDeviceTreeInformation')
      BEGIN
      DROP VIEW cvw_AssetManagementDeviceTreeInformation
      END
 IF NOT EXISTS(select * FROM sys.views where name = 'cvw_AssetManagementDeviceTreeInformation')
      BEGIN
EXEC('
CREATE VIEW cvw_AssetManagementDeviceTreeInformation
AS
SELECT dev.I3D,
        dev.DeviceId,
        dev.DeviceGuid,
        dev.ShortName,
		dev.DeviceUptime,
        dev.DNSHostName,
        dev.KundenI3D,
        (SELECT [CustomerName] FROM cvw_CustomerOverview WHERE I3D = dev.KundenI3D
        ) AS KundenName,
        dev.CustomerSiteI3D,
		(SELECT [Name] FROM CustomerSites WHERE I3D = dev.CustomerSiteI3D
		) as CustomerSiteName,
        dev.Model,
        dev.Manufacturer,
        dev.SerialNumber,
        dev.LastUpdate,
        dev.UserName,
        dev.CreatedOn,
        dev.DeviceClass,
        dev.TeamviewerClientId,
        dev.WarrantyExpiryDate,
        dev.SystemType,
        dev.Domain,
        dev.ServiceWorkStatus,
        dev.HasTpmModule,
        dev.PublicIPAddress,
        ((SELECT
             COUNT(drive.I3D)
         FROM
             AssetManagementLogicalDevice drive
         WHERE
             drive.DeviceI3D = dev.I3D
             AND drive.BitlockerStatus = 1)
         * 1.0 /
        (SELECT 
            CASE 
                WHEN COUNT(drive.I3D) = 0
                THEN 1
                ELSE COUNT(drive.I3D)
            END             
         FROM
             AssetManagementLogicalDevice drive
         WHERE
             drive.DeviceI3D = dev.I3D AND drive.DriveType = 3) * 100) AS LockedPercent,
        (SELECT 
            CAST(
            CASE
                WHEN COUNT(battery.I3D) = 0 
                THEN 0
                ELSE 1
            END
            as bit)
        FROM
            AssetManagementBatteries battery
        WHERE
            battery.DeviceI3D = dev.I3D) as IsLaptop,
            dev.IsScheduleDeviceRestart,
			(CONVERT(nvarchar,(SELECT SUM(CONVERT(bigint,Capacity)) FROM AssetManagementMemory WHERE DeviceI3D = dev.I3D)/1024/1024/1024)+ '' GB'') AS RAM,
			(SELECT TOP 1 Name FROM AssetManagementProcessor WHERE DeviceI3D = dev.I3D) AS CPU,
			(SELECT stuff( (select char(10) + VolumeName + '' '' + CONVERT(nvarchar,(Convert(bigint,MaxCapacity) - Convert(bigint,FreeCapacity))/1024/1024/1024) + ''/'' + CONVERT(nvarchar, Convert(bigint,MaxCapacity)/1024/1024/1024) + '' GB''
   from AssetManagementLogicalDevice
   WHERE DeviceI3D = dev.I3D 
   ORDER BY VolumeName
   for xml path ('''')
  ), 1, 1, '''')) AS HardDrives,
			(SELECT TOP 1 DisplayName FROM AssetManagementAntivirusProducts WHERE DeviceI3D = dev.I3D AND (((ProductState % 0x10000) / 0x100) = 0x10 OR ((ProductState % 0x10000) / 0x100) = 0x11)) AS Antivirus,
			(SELECT TOP 1 ReportedOS FROM AssetManagementOS WHERE DeviceI3D = dev.I3D) AS OperatingSystem,
			(SELECT TOP 1 RemoteID FROM SupremoRemoteInformation WHERE DeviceI3D = dev.I3D) AS SupRemoClientID,
			(SELECT TOP 1 Name FROM AssetManagementVideoController WHERE DeviceI3D = dev.I3D) AS GPU,
			(SELECT TOP 1 LastContact FROM PermanentLoginToken WHERE DeviceGuid = dev.DeviceGuid) AS LastContact,
			(SELECT TOP 1 stuff( (select '','' + t.IPAddress
               from AssetManagementNetworkAdapter t
			   WHERE DeviceI3D = dev.I3D 
			   AND IsNetEnabled = 1 AND Gateway IS NOT NULL AND Gateway != ''''
               for xml path ('''')
              ), 1, 1, '''')  FROM AssetManagementNetworkAdapter) AS IPAddresses,
             (Select Top 1 DisplayVersion from AssetManagementOs os WHERE os.DeviceI3D = dev.I3D)as DisplayVersion
			FROM
    AssetManagementDevices dev')
    END";

    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // Drop and create go out as one batch, so the recreate runs in the same call right after
        // the drop.
        yield return _updateDeviceTreeViewMSSQL;
    }
}
