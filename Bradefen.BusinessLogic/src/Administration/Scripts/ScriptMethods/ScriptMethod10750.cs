/*
 * Describes table-manipulation step 10750 for application version 2.0.1907.7 in
 * SQLScriptCollection4, and names one script through GetScripts.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10750 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10750;
        }

        public override Version ApplicationVersion
        {
            // Build 1907 with revision 7; each get returns a fresh Version, so two reads are not
            // the same reference, while Version's equality and comparison operators work on
            // component values.
            get => new Version(2, 0, 1907, 7);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetScripts()
        {
            yield return "CreateMyDayFinalizedDays";
        }
    }
}
