/*
 * Deletes custom-category values stored under columns whose ObjectKind is 20 when their ObjectI3D
 * matches an existing device.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Fix bad migration between Server/Devices
internal class ScriptMethod50873 : BaseScriptMethod
{
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // Values under other ObjectKinds are kept, as are kind-20 values with no matching
        // AssetManagementDevices row.
        yield return @"DELETE d
FROM AssetManagementCustomCategoryData d
INNER JOIN AssetManagementCustomCategoryColumns c ON c.I3D = d.ColumnI3D
WHERE c.ObjectKind = 20
  AND EXISTS (SELECT 1 FROM AssetManagementDevices WHERE I3D = d.ObjectI3D)";
    }
}
