/*
 * Adds an nvarchar(800) CustomerName column to dbo.CustomerStatistics through
 * ScriptHelpers.AddColumnIfNotExists and yields only that statement.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50767 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "CustomerName", "nvarchar(800)");
        }
    }
}
