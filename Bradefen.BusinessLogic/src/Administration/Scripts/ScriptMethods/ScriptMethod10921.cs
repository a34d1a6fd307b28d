/*
 * Supplies script step 10921 to its BaseScriptMethod parent as fixed metadata and an ordered
 * sequence of two script names. The metadata are the number, version 2.0.2008.0, the
 * TableManipulation kind and SQLScriptCollection4. Nothing here runs SQL itself; it only returns
 * values.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10921 : BaseScriptMethod
    {
        public override int ScriptNumber => 10921;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2008, 0);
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
        /// The names come out lazily, in this order, each time the sequence is enumerated.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddArticleI3DToTicketPattern";
            yield return "MigrateTicketPatternTypeOnExistingTicketPatterns";
        }
    }
}
