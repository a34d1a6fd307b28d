/*
 * Yields a single statement that adds the bit column IsPushEnabled to ActivatedAuthlogicsUser, the
 * same table that ScriptMethod50785 extends, for application version 11.0.2401.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50791 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "IsPushEnabled", "bit", true);
        }
    }
}
