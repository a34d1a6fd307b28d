/*
 * Adds an IsFromDataImport bit column to ProductLifecycleInformations, then moves rows from
 * SourceType 5 to SourceType 0 and marks them with IsFromDataImport = 1.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11414 : BaseScriptMethod
    {
        public override int ScriptNumber => 11414;

        /// <summary>
        /// With three components, Revision is -1, so System.Version ranks this below 2.0.2212.0.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2212);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource ScriptCollection => Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// For example, a row with SourceType 5 ends up with SourceType 0 and IsFromDataImport 1,
        /// while rows with any other SourceType are left unchanged.
        /// </summary>
        const string _changeSourceTypeImported = @"
UPDATE p
SET p.SourceType = 0, p.IsFromDataImport = 1
FROM ProductLifecycleInformations p
WHERE SourceType = 5";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists(
                "ProductLifecycleInformations",
                "IsFromDataImport",
                "bit",
                false,
                "0");
            // This comes second because the UPDATE writes IsFromDataImport, which must exist
            // before the statement runs.
            yield return _changeSourceTypeImported;
        }
    }
}
