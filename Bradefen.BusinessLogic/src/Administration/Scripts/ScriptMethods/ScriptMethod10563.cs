/*
 * Declares script step 10563, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns three script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10563 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10563;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 13);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// This is a yield iterator, so nothing runs until a caller enumerates it. Each enumeration
        /// starts again from the first name, and the names always arrive in the order written.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddSubnetAddressToNetworkmapItems";
            yield return "AddSubnetMaskToNetworkmapItems";
            yield return "AddCidrToNetworkmapItems";
        }
    }
}
