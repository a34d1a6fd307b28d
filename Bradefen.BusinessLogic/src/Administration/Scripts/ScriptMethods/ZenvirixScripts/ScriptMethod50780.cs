/*
 * Adds an nvarchar(124) Domain column to dbo.ActivatedAuthlogicsUser, the table ScriptMethod50773
 * creates, and yields only that statement.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50780 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ActivatedAuthlogicsUser", "Domain", "nvarchar(124)");
        }
    }
}
