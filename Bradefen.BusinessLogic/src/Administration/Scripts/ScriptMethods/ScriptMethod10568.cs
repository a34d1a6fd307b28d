/*
 * Declares script step 10568, which overrides GetTableFunctions instead of GetScripts and names
 * one table function in SQLScriptCollection3.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10568 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10568;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 14);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Among the steps shown, only this one fills GetTableFunctions. Every other listing here
        /// keeps whatever BaseScriptMethod provides.
        /// </summary>
        public override IEnumerable<string> GetTableFunctions()
        {
            yield return "cfn_GetRelatedItemsForObject";
        }
    }
}
