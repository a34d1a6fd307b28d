/*
 * Adds a non-nullable NVARCHAR(1024) DisplayName column to dbo.MonScriptReturnParameters. Its
 * default is passed already quoted as 'ReturnParameter', unlike the numeric defaults elsewhere.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50837 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2505);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonScriptReturnParameters", "DisplayName", "NVARCHAR(1024)", false, "'ReturnParameter'");
    }
}
