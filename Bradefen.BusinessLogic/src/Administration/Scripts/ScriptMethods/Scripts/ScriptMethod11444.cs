/*
 * Yields one SQL string from ScriptHelpers.AddColumnIfNotExists for an NVARCHAR(4000) column
 * CompanyInfo on dbo.Mandant; the class also implements IBeforeLoginScriptMethod and reports
 * version 2.0.2304.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11444 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override Version ApplicationVersion { get { return new Version(2, 0, 2304, 0); } }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Mandant", "CompanyInfo", "NVARCHAR(4000)");
        }
    }
}
