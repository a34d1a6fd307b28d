/*
 * Declares script step 10765 with the same fixed version, kind and collection values as the steps
 * above. GetScripts contributes one script name, as in 10761 and 10763.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10765 : BaseScriptMethod
    {
        /// <summary>
        /// The step number is a constant that differs in each of these classes.
        /// </summary>
        public override int ScriptNumber => 10765;

        public override Version ApplicationVersion => new Version(2, 0, 1908, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            // The only item yielded, produced lazily when a caller enumerates the result.
            yield return "DropConstraintFK_RBChecklistWorksteps_StepWorkplanI3D";
        }
    }
}
