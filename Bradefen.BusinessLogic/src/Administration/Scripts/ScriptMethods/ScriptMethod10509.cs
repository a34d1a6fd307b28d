/*
 * Declares script step 10509, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * iterator yields one script name.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10509 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10509;

        /// <summary>
        /// Revision 10 here is higher than the revision 6 on ScriptMethod10510, so versions do not
        /// rise with script numbers in this range.
        /// </summary>
        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 10);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddAccountLogs";
        }
    }
}
