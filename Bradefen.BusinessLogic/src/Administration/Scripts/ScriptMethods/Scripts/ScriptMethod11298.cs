/*
 * Adds a BIT column IsActiveForImport to AccountArticleSpecialPricesImportSettings through one
 * yielded statement, with allowNull false and a default of 1.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    // Expanded IsActiveForImport 
    class ScriptMethod11298 : BaseScriptMethod
    {
        /// <summary>
        /// Follows 11297 and shares its version and collection.
        /// </summary>
        public override int ScriptNumber => 11298;

        public override Version ApplicationVersion => new Version(2, 0, 2206, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Only one statement is yielded. The default is passed as the text "1", matching the
            // BIT type.
            yield return ScriptHelpers.AddColumnIfNotExists("AccountArticleSpecialPricesImportSettings", "IsActiveForImport", "BIT", false, defaultValue: "1");
        }
    }
}
