/*
 * Migration 10722, at version 2.0.1903.47, supplies two contract view names through GetViews from
 * SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10722 : BaseScriptMethod
    {
        public override int ScriptNumber => 10722;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 47);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ContractItems is yielded before ContractItemVersions.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
            yield return "ContractItemVersions";
        }
    }
}
