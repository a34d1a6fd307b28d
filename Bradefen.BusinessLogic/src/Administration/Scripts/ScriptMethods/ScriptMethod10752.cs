/*
 * Describes an upgrade step through constant overrides of BaseScriptMethod and a GetViews iterator
 * that yields one view name. No other list is overridden, so scripts, triggers and table functions
 * come from the base class.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10752 changes table structure for version 2.0.1907.9 and applies one view.
    /// </summary>
    internal class ScriptMethod10752 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10752;
        }

        public override Version ApplicationVersion
        {
            // Revision 9 puts this above 2.0.1907.7 of step 10750.
            get => new Version(2, 0, 1907, 9);
        }

        public override ScriptMethodKind MethodKind
        {
            get => ScriptMethodKind.TableManipulation;
        }

        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
        }

        public override IEnumerable<string> GetViews()
        {
            yield return "MasterDataList";
        }
    }
}
