/*
 * Describes script step 10673 at version 2.0.1903.10, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10673 : BaseScriptMethod
    {
        public override int ScriptNumber => 10673;
        /// <summary>
        /// The components are major 2, minor 0, build 1903 and revision 10; because Version
        /// compares component by component, this orders above 2.0.1903.8.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 1903, 10);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetScripts()
        {
            yield return "AddInternalCompanyEKToMitarbeiterartikel";
        }
    }
}
