/*
 * Declares script 10966, a SystemData step for version 2.0.2011.0 in SQLScriptCollection4. Its
 * GetScripts override returns two statement names in a fixed order.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10966 : BaseScriptMethod
    {
        public override int ScriptNumber => 10966;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The distributor name is yielded before the update name. A consumer enumerating in order
        /// therefore meets the column addition first.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddDistributorToAccountSuppliers";
            yield return "UpdateAccountSuppliers";
        }
    }
}
