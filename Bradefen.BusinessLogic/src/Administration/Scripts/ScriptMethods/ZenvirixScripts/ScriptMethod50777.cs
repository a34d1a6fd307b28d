/*
 * Creates dbo.PrinterCounterAgentConfiguration with five int columns through AddTableIfNotExists.
 * ScriptMethod50778 later drops two of these columns.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50777 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }
        public override int ScriptNumber => 50777;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override IEnumerable<string> GetSqlQueries()
        {
            // Each tuple gives a column name, a SQL type, a flag and a string. The flag is true
            // only for CustomerSiteI3D, and every string is string.Empty.
            yield return ScriptHelpers.AddTableIfNotExists("dbo", "PrinterCounterAgentConfiguration", ("ModelI3D", "int", false, string.Empty),
                    ("ModelConfigI3D", "int", false, string.Empty),
                    ("PrinterI3D", "int", false, string.Empty),
                    ("CustomerI3D", "int", false, string.Empty),
                    ("CustomerSiteI3D", "int", true, string.Empty)
                    );
        }
    }
}
