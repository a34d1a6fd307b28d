/*
 * Reports script step 10688 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and names one table function.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10688 : BaseScriptMethod
    {
        public override int ScriptNumber => 10688;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Overrides GetTableFunctions and yields cfn_GetRelatedItemsForObject as its single entry;
        /// steps 10690 and 10692 yield the same name under other numbers.
        /// </summary>
        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
