/*
 * Adds a nonclustered index on AssetManagementDrivers(DeviceI3D, Caption). The index name and the
 * full CREATE INDEX statement are passed to ScriptHelpers.CreateIndexIfNotExists.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// AssetManagementDrivers performance
internal class ScriptMethod50879 : BaseScriptMethod
{

    private string _index = "CREATE INDEX nci_AssetManagementDrivers_DeviceI3D_Caption ON AssetManagementDrivers(DeviceI3D, Caption)";
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2603);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // The first argument repeats the index name written inside _index, so any rename has to
        // change both.
        yield return ScriptHelpers.CreateIndexIfNotExists("nci_AssetManagementDrivers_DeviceI3D_Caption", _index);
    }
}
