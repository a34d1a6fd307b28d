/*
 * Describes script step 10680 at version 2.0.1903.12, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10680 : BaseScriptMethod
    {
        public override int ScriptNumber => 10680;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 12);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Produces the one name DefaultTimeValueNewAuthenticationPasswordManager, and nothing
        /// else, whenever the returned sequence is enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "DefaultTimeValueNewAuthenticationPasswordManager";
        }
    }
}
