/*
 * Yields one batch that drops the CustomCategoryConditionalAssignmentLinks view if it exists and
 * then recreates it, so each run replaces the definition. For each customer with Status 1, the
 * view pairs every Workstation or Server device with each device-level custom category column
 * (ObjectKind 0). It also pairs every device of that customer with each customer-level column
 * (ObjectKind 20). Each row carries the stored value, or the column default when that value is
 * missing or NULL.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50821 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2406);

        public override IEnumerable<string> GetSqlQueries()
        {
            // After the DROP, the NOT EXISTS check always passes. CREATE VIEW sits inside EXEC
            // because T-SQL requires it to be the first statement in its batch, and the doubled
            // quotes make ''Server'' arrive as 'Server'. Example: device 5 of customer 9, with
            // customer-level column 3 defaulting to x, yields (5, 3, y) if a data row with
            // ObjectI3D 9 holds y, and (5, 3, x) otherwise.
            yield return @"IF EXISTS(select * FROM sys.views where name = 'CustomCategoryConditionalAssignmentLinks')
                           BEGIN
                           DROP VIEW CustomCategoryConditionalAssignmentLinks
                           END
                           IF NOT EXISTS(select * FROM sys.views where name = 'CustomCategoryConditionalAssignmentLinks')
                           BEGIN
                           EXEC('
                                CREATE VIEW CustomCategoryConditionalAssignmentLinks AS
                                (
                                SELECT device.I3D AS DeviceI3D,
                                customCatCol.I3D AS CustomCategoryColumnI3D,
                                CASE WHEN customCatData.Value IS NULL THEN customCatCol.DefaultValue
                                ELSE customCatData.Value END AS FilterValue
                                FROM AssetManagementDevices device
                                INNER JOIN Kunden ku on ku.I3D = device.KundenI3D
                                INNER JOIN AssetManagementCustomCategoryColumns customCatCol ON customCatCol.ObjectKind = 0 OR customCatCol.ObjectKind = 20
                                LEFT JOIN AssetManagementCustomCategoryData customCatData ON
                                customCatData.ColumnI3D = customCatCol.I3D AND
                                (
                                (customCatCol.ObjectKind= 0 AND customCatData.ObjectI3D = device.I3D)
                                OR
                                (customCatCol.ObjectKind = 20 AND customCatData.ObjectI3D = device.KundenI3D AND customCatData.ColumnI3D = customCatCol.I3D)
                                )
                                WHERE
						        ku.Status = 1 
                                AND
                                ((device.DeviceCLass = ''Workstation'' OR device.DeviceClass = ''Server'') OR customCatCol.ObjectKind = 20)
                                )
                           ')
                           END";
        }
    }
}
