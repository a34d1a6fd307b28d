/*
 * Deletes duplicate WindowsUpdateDeviceInformation rows so that one row is kept for each UpdateID
 * and DeviceI3D pair.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50776 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // ORDER BY (SELECT NULL) numbers the rows in no set order, so which copy survives is
            // not fixed. For example, three rows for one pair get 1, 2 and 3, and rows 2 and 3 are
            // deleted.
            yield return @"BEGIN
WITH CTE AS 
(
    SELECT 
        UpdateID,
        DeviceI3D,
        ROW_NUMBER() OVER(PARTITION BY UpdateID, DeviceI3D ORDER BY (SELECT NULL)) AS RowNumber
    FROM 
        WindowsUpdateDeviceInformation
)
DELETE FROM CTE WHERE RowNumber > 1;
END";
        }
    }
}
