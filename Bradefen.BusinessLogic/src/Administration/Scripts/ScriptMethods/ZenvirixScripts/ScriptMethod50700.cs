using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
/// <summary>
/// Adds CustomerI3D and CompanyName to CometAccount.
/// </summary>
internal class ScriptMethod50700 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        // These columns are not null; rows already in the table take the defaults.
        yield return ScriptHelpers.AddColumnIfNotExists("CometAccount", "CustomerI3D", "INT", false, "0");
        yield return ScriptHelpers.AddColumnIfNotExists("CometAccount", "CompanyName", "nvarchar(100)", false, "''");
    }
}
