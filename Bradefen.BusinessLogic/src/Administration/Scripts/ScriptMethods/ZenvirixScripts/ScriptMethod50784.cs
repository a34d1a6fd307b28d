/*
 * Adds a LastUpdate column of SQL type DateTime to dbo.AssetManagementHVSystemServices and yields
 * only that one AddColumnIfNotExists statement.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50784 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2401); }
        }
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "AssetManagementHVSystemServices", "LastUpdate", "DateTime");
        }
    }
}
