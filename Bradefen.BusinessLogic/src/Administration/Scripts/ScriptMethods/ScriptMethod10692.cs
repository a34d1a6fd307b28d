/*
 * Reports script step 10692 at version 2.0.1903.16, of kind TableManipulation, from
 * SQLScriptCollection4, and names one table function.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10692 : BaseScriptMethod
    {
        public override int ScriptNumber => 10692;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 16);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields cfn_GetRelatedItemsForObject again, here at version 2.0.1903.16, one revision
        /// above steps 10688 and 10690.
        /// </summary>
        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
