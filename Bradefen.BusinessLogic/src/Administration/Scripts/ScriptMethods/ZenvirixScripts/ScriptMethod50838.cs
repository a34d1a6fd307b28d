/*
 * Adds a non-nullable bit column IsInstalled to FentaLioDeviceInformation, passing "0" as its
 * default value.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50838 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("FentaLioDeviceInformation", "IsInstalled", "bit", false, "0");
    }
}
