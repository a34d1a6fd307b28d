/*
 * Registers one right through ScriptHelpers.AddRightIfNotExists. It is classed as system data
 * rather than as a table change, and it shares version and collection with script 11261.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11262 : BaseScriptMethod
    {
        /// <summary>
        /// ScriptNumber
        /// </summary>
        public override int ScriptNumber
        {
            get { return 11262; }
        }
        /// <summary>
        /// ApplicationVersion
        /// </summary>
        public override System.Version ApplicationVersion
        {
            get { return new System.Version(2, 0, 2204, 0); }
        }

        /// <summary>
        /// MethodKind
        /// </summary>
        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.SystemData; }
        }

        /// <summary>
        /// ScriptCollection
        /// </summary>
        public override SqlStatements.ScriptCollectionSource ScriptCollection
        {
            get
            {
                return SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// GetSqlQueries
        /// 
        /// Startet das Update
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The two numeric arguments, the two flags and the German texts are passed as they
            // stand. The caption grants seeing every provision in receipts. The description is
            // split into two lines with Environment.NewLine and says that an employee without the
            // right sees only his own provision.
            yield return ScriptHelpers.AddRightIfNotExists(20800104, 20800092, "Alle Provision in Belegen sehen", "Der Mitarbeiter mit diesem Recht kann in den Belegen alle Provision sehen." + System.Environment.NewLine + "Hat er dieses Recht nicht, sieht er nur seine eigene Provision.", true, false);
        }
    }
}
