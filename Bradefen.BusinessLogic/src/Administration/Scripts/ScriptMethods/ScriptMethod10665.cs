/*
 * Describes script step 10665 at version 2.0.1903.5, of kind TableManipulation, from
 * SQLScriptCollection3, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10665 : BaseScriptMethod
    {
        public override int ScriptNumber => 10665;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 5);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Produces its one name lazily; number, version, kind and source are fixed values, so
        /// repeated reads of those properties give the same answers.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddConnectedHelpdeskTimerI3DToMyDayWorkItems";
        }
    }
}
