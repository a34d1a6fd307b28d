/*
 * Yields one statement that adds the BIT column AllowCloseHelpdesks to
 * ExternalHelpdeskConfiguration, passing false as the flag and "0" as the default text.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50744 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ExternalHelpdeskConfiguration", "AllowCloseHelpdesks", "BIT", false, "0");
        }
    }
}
