/*
 * Describes an upgrade step through constant overrides of BaseScriptMethod and a GetViews iterator
 * yielding one view name. That name also appears in step 10735 and again in step 10751, so it is
 * listed three times across these steps.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Upgrade step 10737 changes table structure for version 2.0.1903.56. It lists one view again
    /// after step 10735.
    /// </summary>
    internal class ScriptMethod10737 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10737;
        }

        public override Version ApplicationVersion
        {
            // Revision 56 places this after 2.0.1903.55 of step 10735.
            get => new Version(2, 0, 1903, 56);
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
            yield return "SupplierInvoices";
        }
    }
}
