/*
 * Describes script step 10691 at version 2.0.1903.15, of kind TableManipulation, from
 * SQLScriptCollection4, and names one script.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10691 : BaseScriptMethod
    {
        public override int ScriptNumber => 10691;
        public override Version ApplicationVersion => new Version(2, 0, 1903, 15);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Yields AddColumnProjectOffersTextToArticle as the one script name, produced lazily when
        /// the sequence is enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddColumnProjectOffersTextToArticle";
        }
    }
}
