/*
 * Adds an nvarchar(512) UPN column to ActivatedAuthlogicsUser through the three-argument
 * AddColumnIfNotExists, which, unlike ScriptMethod50780's call, names no schema.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50783 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2401); }
        }
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ActivatedAuthlogicsUser", "UPN", "nvarchar(512)");
        }
    }
}
