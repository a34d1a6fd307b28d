/*
 * Yields one statement that adds a BIT column DefaultThemeSet to CometAccount, passing false and a
 * default of "0"; its version is 2.0.2203.0 rather than the 11.x most siblings carry.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50714 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2203, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("CometAccount", "DefaultThemeSet", "BIT", false, "0");
        }
    }
}
