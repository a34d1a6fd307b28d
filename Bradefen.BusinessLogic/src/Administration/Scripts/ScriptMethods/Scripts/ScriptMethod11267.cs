/*
 * Registers schema script 11267 for application version 2.0.2204.0 in script collection 4. Its
 * only work is the single statement that GetSqlQueries yields, and that statement comes from the
 * shared ScriptHelpers builder instead of a literal SQL string.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Data.Entities;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Adds a nullable BranchI3D int column to MailScannerProfiles, using a helper that skips the
    /// change when the column already exists.
    /// </summary>
    internal class ScriptMethod11267 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11267; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2204, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override System.Collections.Generic.IEnumerable<string> GetSqlQueries()
        {
            // The arguments are table, column, SQL type and a flag. The flag is true here, which
            // matches the nullable column the class summary describes.
            yield return ScriptHelpers.AddColumnIfNotExists("MailScannerProfiles", "BranchI3D", "int", true);
        }
    }
}
