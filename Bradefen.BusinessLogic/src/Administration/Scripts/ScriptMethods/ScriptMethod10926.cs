/*
 * Supplies step 10926: constant metadata for build 2008 of version 2.0 and one script name,
 * returned lazily through an iterator.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10926 : BaseScriptMethod
    {
        /// <summary>
        /// Same value as the class-name suffix; no other member of this class reads it.
        /// </summary>
        public override int ScriptNumber => 10926;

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
        /// A single yield, so the sequence has exactly one element.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddPlannedDurationInHoursToTicketPattern";
        }
    }
}
