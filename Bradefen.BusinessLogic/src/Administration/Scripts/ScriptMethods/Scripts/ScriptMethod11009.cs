using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// This scriptmethod removes the right 20400311 for the administrators group and the group 6.
    /// </summary>
    class ScriptMethod11009 : BaseScriptMethod
    {
        /// <summary>
        /// Identifies this upgrade step; it should stay unique among the scripts for this version
        /// and collection.
        /// </summary>
        public override int ScriptNumber => 11009;

        /// <summary>
        /// Runs as part of the 2.0.2101 upgrade.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2101, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Retrieve sql queries.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // Deletes right 20400311 from the group whose name matches Administratoren and from
            // group 6. Because of TOP(1), only one administrators group is affected if several
            // match, and if none matches, only group 6 loses the right. Running the step again
            // deletes nothing.
            yield return remove_right;
        }

        /// <summary>
        /// Remove the right 20400311 for the administrators group and the group 6.
        /// </summary>
        private const string remove_right = @"
DELETE FROM Sichtrus 
WHERE Recht = 20400311 
AND (Gruppe = (SELECT TOP(1) I3D FROM Sichgrup WHERE Name like 'Administratoren') OR Gruppe = 6)";
    }
}
