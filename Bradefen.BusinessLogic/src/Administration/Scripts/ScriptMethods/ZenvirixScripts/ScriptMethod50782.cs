/*
 * Rebuilds the cvw_AssetManagementDeviceTreeInformation view, which has one row per
 * AssetManagementDevices row. Each row holds device columns plus values from correlated subqueries
 * on customer-site, drive, battery, memory, processor, antivirus, OS, remote, video, login-token
 * and network-adapter tables. An existing view is dropped first, so every run replaces the
 * definition.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50782 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            // This is a four-part version, so Revision is 0 rather than the -1 of the three-part
            // versions nearby.
            get { return new Version(11, 0, 2401, 0); }
        }
        public override int ScriptNumber => 50782;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// CREATE VIEW has to be the first statement of its batch, so it runs inside EXEC. Within
        /// that string every single quote is doubled, so '' GB'' becomes ' GB' in the view.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // LockedPercent divides drives with BitlockerStatus = 1 by drives with DriveType 3, or
            // by 1 if there are none; 2 and 4 give 2 * 1.0 / 4 * 100 = 50.0. RAM divides the
            // bigint sum by 1024 three times with integer division, so 17179869184 shows as "16
            // GB". Antivirus keeps ProductState bits 8 to 15: 0x061100 % 0x10000 = 0x1100, and /
            // 0x100 gives 0x11. The TOP 1 subqueries have no ORDER BY, so any one of several
            // matches may be returned.
            yield return @"IF EXISTS(select * FROM sys.views where name = 'cvw_AssetManagementDeviceTreeInformation')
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
        }
    }
}
