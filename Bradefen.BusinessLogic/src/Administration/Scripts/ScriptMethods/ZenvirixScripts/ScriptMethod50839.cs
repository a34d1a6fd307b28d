/*
 * Yields five monitoring indexes. Two single-column indexes on MonJobDeviceResults cover JobI3D
 * and DeviceI3D, a filtered index covers MonJobs.DeviceI3D, and two indexes cover
 * MonConditionalAssignments. Collection expressions supply the column arrays.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50839 : BaseScriptMethod
{
    public override int ScriptNumber => 50839;

    public override Version ApplicationVersion => new Version(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return new Index(
            "MonJobDeviceResults",
            columnsGroup: ["JobI3D"]
        );

        yield return new Index(
            "MonJobDeviceResults",
            columnsGroup: ["DeviceI3D"]
        );

        // The filter leaves MonJobs rows without a device out of the index.
        yield return new Index(
            "MonJobs",
            columnsGroup: ["DeviceI3D"],
            whereExpression: "DeviceI3D IS NOT NULL"
        );

        // This composite index leads with ParentObjectType, so the separate index below serves
        // lookups by ParentObjectI3D alone, which this one cannot seek on.
        yield return new Index(
            "MonConditionalAssignments",
            columnsGroup: [nameof(Model.Monitoring.ConditionalAssignmentObjectModel.ParentObjectType), nameof(Model.Monitoring.ConditionalAssignmentObjectModel.ParentObjectI3D)]
        );

        yield return new Index(
            "MonConditionalAssignments",
            columnsGroup: [nameof(Model.Monitoring.ConditionalAssignmentObjectModel.ParentObjectI3D)]
        );
    }
}
