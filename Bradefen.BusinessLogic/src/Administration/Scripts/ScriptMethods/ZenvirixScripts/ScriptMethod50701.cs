/*
 * Yields one AddTableIfNotExists statement for a WasabiCredentials table of five columns, each
 * passing false and null. Only ApplicationVersion is overridden, so ScriptNumber, MethodKind and
 * ScriptCollection are the BaseScriptMethod ones.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50701 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("WasabiCredentials", ("Name", "nvarchar(250)", false, null), ("CustomerI3D", "int", false, null), ("Email", "nvarchar(150)", false, null), ("AccessKey", "nvarchar(300)", false, null), ("SecretKey", "nvarchar(300)", false, null));
    }
}
