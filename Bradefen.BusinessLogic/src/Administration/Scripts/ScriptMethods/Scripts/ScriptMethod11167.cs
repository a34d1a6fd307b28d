/*
 * Adds an INT column named BranchI3D to MailVorlagen through the shared column helper.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11167 : BaseScriptMethod
    {
        public override int ScriptNumber => 11167;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Among these scripts, this is the only column call that passes false with a default
            // of "0". The default is given as a string, so the helper receives it as SQL text
            // rather than as a number.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MailVorlagen", "BranchI3D", "INT", false, "0");
        }
    }
}
