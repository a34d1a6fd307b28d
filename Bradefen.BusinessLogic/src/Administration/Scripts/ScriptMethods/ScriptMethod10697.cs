/*
 * Migration 10697 is the first in this group to carry version 2.0.1903.18 and yields one
 * table-creation script name from SQLScriptCollection4.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10697 : BaseScriptMethod
    {
        public override int ScriptNumber => 10697;

        /// <summary>
        /// The last field rises from 16 to 18 here; Version compares its fields left to right, so
        /// 2.0.1903.18 sorts above 2.0.1903.16.
        /// </summary>
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 18);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateTablePasswordManagerGuidelineExcludedCustomers";
        }
    }
}
