/*
 * Migration 10723, at version 2.0.1903.48, yields the same two view names as 10722, in the same
 * order, under its own ScriptNumber.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10723 : BaseScriptMethod
    {
        public override int ScriptNumber => 10723;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 48);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The names match 10722 exactly; only the script number and version differ.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "ContractItems";
            yield return "ContractItemVersions";
        }
    }
}
