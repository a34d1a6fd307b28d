/*
 * Yields one AddTableIfNotExists statement for a CometCredentials table of seven columns, each
 * passing false as the third tuple element and null as the fourth. Only ApplicationVersion is
 * overridden, so the other script properties come from BaseScriptMethod.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50698 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("CometCredentials", ("CompanyName", "nvarchar(250)", false, null), ("CustomerI3D", "int", false, null), ("Username", "nvarchar(100)", false, null), ("Password", "nvarchar(100)", false, null), ("SecretKey", "nvarchar(250)", false, null), ("ServerAddress", "nvarchar(400)", false, null), ("ServerName", "nvarchar(100)", false, null));
    }
}
