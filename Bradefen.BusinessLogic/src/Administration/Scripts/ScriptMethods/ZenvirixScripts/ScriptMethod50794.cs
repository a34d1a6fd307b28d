/*
 * Yields one statement that creates CustomRiverSuiteDesignSettings with two columns: a
 * varbinary(max) company logo and a bit flag that says whether the custom logo is used.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50794 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("CustomRiverSuiteDesignSettings",
                ("CustomCompanyLogo", "varbinary(max)", true, ""),
                ("UseCustomCompanyLogo", "bit", false, "0"));
        }
    }
}
