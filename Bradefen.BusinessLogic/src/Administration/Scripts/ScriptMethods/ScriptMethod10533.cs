/*
 * Declares step 10533 in SQLScriptCollection3 with the single statement
 * AddIsWithCounterToWarenIfNotExists.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10533 : BaseScriptMethod
    {
        public override int ScriptNumber => 10533;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 18);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Step 10536 yields a name that follows this same pattern for Unterwaren. GetViews keeps
        /// the base implementation.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddIsWithCounterToWarenIfNotExists";
        }
    }
}
