/*
 * Describes an upgrade step through fixed overrides of BaseScriptMethod, with GetScripts yielding
 * two script names lazily. The class holds no state, so every read of a property or enumeration of
 * the list gives the same values.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10729 changes table structure for version 2.0.1903.50 and runs two scripts in
    /// sequence.
    /// </summary>
    internal class ScriptMethod10729 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10729;
        }

        public override Version ApplicationVersion
        {
            // Sorts after 2.0.1903.49: the first three components match and the revision 50 is
            // greater than 49.
            get => new Version(2, 0, 1903, 50);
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
            yield return "AddCustomsNumberToArticle";
            yield return "AddIntrastatNumberToArticle";
        }
    }
}
