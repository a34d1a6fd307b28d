/*
 * Migration 10706 shares version 2.0.1903.29 with 10705 and is the only class in this group that
 * overrides GetTableFunctions, naming cfn_GetRelatedItemsForObject from SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10706 : BaseScriptMethod
    {
        public override int ScriptNumber => 10706;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 29);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Scripts and views are left to BaseScriptMethod here.
        /// </summary>
        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
