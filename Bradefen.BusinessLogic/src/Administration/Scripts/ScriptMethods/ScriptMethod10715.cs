/*
 * Migration 10715, at version 2.0.1903.39, supplies one script name for ContractImports from
 * SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10715 : BaseScriptMethod
    {
        public override int ScriptNumber => 10715;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 39);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A single-element iterator; views and table functions are not overridden.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnFixedInterfaceToSpecialArticleToContractImports";
        }
    }
}
