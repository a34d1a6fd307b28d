/*
 * Adds RequestedDomain, as nvarchar(400), to the CometAccount table from script 50696, passing
 * true and a null default.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50699 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddColumnIfNotExists("CometAccount", "RequestedDomain", "nvarchar(400)", true, null);
    }
}
