/*
 * Declares script step 10523 for version 2.0.1805.10, of kind TableManipulation in
 * SQLScriptCollection3, whose GetScripts iterator yields two script names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10523 : BaseScriptMethod
    {
        public override int ScriptNumber { get; } = 10523;

        public override Version ApplicationVersion { get; } = new(2, 0, 1805, 10);

        public override ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection { get; } =
            ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The categories-table name is yielded before the items-table name, and every
            // enumeration keeps that order.
            yield return "CreateLicenseCustomCategoriesTable";
            yield return "CreateLicenseCustomItemsTable";
        }
    }
}
