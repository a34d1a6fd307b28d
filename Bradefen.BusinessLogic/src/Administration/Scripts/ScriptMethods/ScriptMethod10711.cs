/*
 * Migration 10711, at version 2.0.1903.34, supplies two primary-key rename script names from
 * SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10711 : BaseScriptMethod
    {
        public override int ScriptNumber => 10711;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 34);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The ContractHead rename is yielded before the ContractPos rename on each enumeration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "RenameContractHeadPrimaryKey";
            yield return "RenameContractPosPrimaryKey";
        }
    }
}
