/*
 * Describes script step 10670 at version 2.0.1903.7, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10670 : BaseScriptMethod
    {
        public override int ScriptNumber => 10670;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 7);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The iterator yields AddAdColumnsToAccountAddressContact and then ends, so enumerating it
        /// gives a sequence of exactly one element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddAdColumnsToAccountAddressContact";
        }
    }
}
