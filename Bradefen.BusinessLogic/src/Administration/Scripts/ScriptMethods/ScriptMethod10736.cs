/*
 * Describes table-manipulation step 10736 for application version 2.0.1905.2, taken from
 * SQLScriptCollection4, where GetScripts yields four script names in a fixed sequence.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10736 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get => 10736;
        }

        public override Version ApplicationVersion
        {
            // Each read builds a new Version with major 2, minor 0, build 1905 and revision 2.
            get => new Version(2, 0, 1905, 2);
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
            // The names are yielded lazily in this order, so a consumer that handles them as
            // enumerated always receives the ArticleImports name before the three others.
            yield return "CreateArticleImportsTableIfNotExists";
            yield return "CreateArticleImportDistributorsTableIfNotExists";
            yield return "CreateArticleImportMappingsTableIfNotExists";
            yield return "CreateArticleImportLogsTableIfNotExists";
        }
    }
}
