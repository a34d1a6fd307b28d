/*
 * Declares step 10534 in SQLScriptCollection3 with two statement names about Dsgvo columns and
 * rights.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10534 : BaseScriptMethod
    {
        public override int ScriptNumber => 10534;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805, 19);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The column statement is yielded before the rights statement. GetViews is left to
        /// BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddNewDsgvoDeleteRightColumnsTooContactTables";
            yield return "CreateNewRightsForDsgvoModule";
        }
    }
}
