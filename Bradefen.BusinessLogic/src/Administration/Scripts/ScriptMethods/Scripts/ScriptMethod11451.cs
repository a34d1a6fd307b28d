/*
 * Adds an INT column DownPaymentForOrderI3D to both RechKopf and RechKopfVersions in dbo through
 * ScriptHelpers.AddColumnIfNotExists, one yielded statement per table, with identical arguments so
 * both tables get the same column.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11451 : BaseScriptMethod, IBeforeLoginScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "RechKopf", "DownPaymentForOrderI3D", "INT", true, null);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "RechKopfVersions", "DownPaymentForOrderI3D", "INT", true, null);
        }
    }
}
