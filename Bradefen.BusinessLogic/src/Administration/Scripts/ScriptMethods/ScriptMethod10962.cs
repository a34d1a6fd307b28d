/*
 * Declares script 10962 for version 2.0.2011.0 in SQLScriptCollection4. Unlike the table steps
 * around it, it is classed as SystemData and names one statement.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10962 : BaseScriptMethod
    {
        public override int ScriptNumber => 10962;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        /// <summary>
        /// SystemData rather than TableManipulation is the only way this step's metadata differs in
        /// kind from script 10963.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddRightAllowEditGlobalProfiles";
        }
    }
}
