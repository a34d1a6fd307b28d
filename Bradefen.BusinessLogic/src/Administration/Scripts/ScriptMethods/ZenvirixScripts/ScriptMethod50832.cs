/*
 * Creates dbo.MonScriptReturnParameters with four columns, then adds a nullable
 * AssetManagementCustomCategoryColumnI3D column to MonScriptParameters.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50832 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2407, 1);

    public override IEnumerable<string> GetSqlQueries()
    {
        // ValueType is the only column given a real default, the string "0". The nullable category
        // column passes null where the other columns pass an empty string.
        yield return ScriptHelpers.AddTableIfNotExists("dbo", "MonScriptReturnParameters",
            ("ScriptI3D", "INT", false, ""),
            ("AssetManagementCustomCategoryColumnI3D", "INT", true, null),
            ("ParameterName", "NVARCHAR(255)", true, ""),
            ("ValueType", "INT", false, "0")
            );

        yield return ScriptHelpers.AddColumnIfNotExists("MonScriptParameters", "AssetManagementCustomCategoryColumnI3D", "INT", true, null);

    }
}
