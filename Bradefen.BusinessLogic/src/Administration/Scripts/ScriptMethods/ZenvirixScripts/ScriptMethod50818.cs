/*
 * Yields two statements: a bit column FilterErrorMessageForBlacklistedErrors on MonChecks that
 * defaults to "0", then a new table BlacklistedMonCheckErrorMessages with a single nvarchar(MAX)
 * column, ErrorMessage.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using System;
using System.Collections.Generic;


namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50818 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2406);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonChecks", "FilterErrorMessageForBlacklistedErrors", "BIT", false, "0");

            // The table's only column passes a false flag and an empty default.
            yield return ScriptHelpers.AddTableIfNotExists("BlacklistedMonCheckErrorMessages",
                ("ErrorMessage", "nvarchar(MAX)", false, "" ));
        }
    }
}
