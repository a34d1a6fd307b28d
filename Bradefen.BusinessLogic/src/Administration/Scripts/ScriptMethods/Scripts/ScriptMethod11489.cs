/*
 * Adds an INT column named ResponsiblePersonI3D to CRMProjekt by calling
 * ScriptHelpers.AddColumnIfNotExists. The script is tagged with application version 2.0.2306.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11489 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2306, 000);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("CRMProjekt", "ResponsiblePersonI3D", "INT", true);
        }
    }
}
