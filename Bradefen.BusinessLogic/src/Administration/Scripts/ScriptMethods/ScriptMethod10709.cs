/*
 * Migration 10709, at version 2.0.1903.33, supplies one script name, ContractArticleReferences,
 * from SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10709 : BaseScriptMethod
    {
        public override int ScriptNumber => 10709;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 33);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A one-element iterator; its single name does not follow the Add or Create pattern of its
        /// neighbours.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "ContractArticleReferences";
        }
    }
}
