/*
 * Yields one AddTableIfNotExists statement for a two-column CometAccount table, overriding only
 * ApplicationVersion. Scripts 50699 and 50700 later add columns to this table.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50696 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("CometAccount", ("AdminMailAddress", "nvarchar(250)", false, null), ("Password", "nvarchar(100)", false, null));
    }
}
