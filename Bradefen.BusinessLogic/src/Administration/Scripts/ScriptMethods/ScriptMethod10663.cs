/*
 * Describes script step 10663 at application version 2.0.1903.5, of kind TableManipulation, from
 * SQLScriptCollection3, and names one script through GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10663 : BaseScriptMethod
    {
        public override int ScriptNumber => 10663;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 5);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This is an iterator body, so the single name is produced only when a caller enumerates
        /// the result, and each enumeration starts again from the top.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddConnectedHelpdeskI3DToMyDayWorkItems";
        }
    }
}
