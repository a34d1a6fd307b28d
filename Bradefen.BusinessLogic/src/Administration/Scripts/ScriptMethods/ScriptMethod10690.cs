/*
 * Reports script step 10690 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and names one table function.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10690 : BaseScriptMethod
    {
        public override int ScriptNumber => 10690;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields the same single table-function name as step 10688 at the same version
        /// 2.0.1903.15; only ScriptNumber, 10690, differs between them.
        /// </summary>
        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
