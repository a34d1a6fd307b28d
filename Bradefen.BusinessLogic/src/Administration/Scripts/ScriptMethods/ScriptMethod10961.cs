/*
 * Declares script 10961 for version 2.0.2009.0, a TableManipulation step in SQLScriptCollection4.
 * Its GetScripts override yields exactly one statement name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10961 : BaseScriptMethod
    {
        public override int ScriptNumber => 10961;
        public override Version ApplicationVersion => new Version(2, 0, 2009, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetScripts()
        {
            // The string is handed on exactly as written, so changing its spelling changes which
            // statement it names.
            yield return "AddDisplayTextTooTableTicketPatternCustomerMappings";
        }
    }
}
