/*
 * Describes step 10953, which yields four script names in a fixed order. It returns constant
 * metadata for version 2.0.2009.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10953 : BaseScriptMethod
    {
        public override int ScriptNumber => 10953;
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2009, 0);
            }
        }
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }
        /// <summary>
        /// The update sits between the alter steps, and the iterator preserves that placement. A
        /// consumer running the names one by one therefore runs them in this order.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AlterArticleImportsImporttype";
            yield return "AlterArticleImportsAvailabilityList";
            yield return "UpdateArticleImports";
            yield return "AlterArticleImportsType";
        }
    }
}
