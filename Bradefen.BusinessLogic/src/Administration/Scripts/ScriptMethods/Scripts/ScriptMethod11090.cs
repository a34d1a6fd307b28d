/*
 * Supplies one SQL Server batch that creates dbo.TicketProjectSettings. The table holds a row per
 * optional ticket project and employee reference, with an active flag and integer start and end
 * values for each weekday. The overridden number, version, kind and collection properties describe
 * the script to BaseScriptMethod, and GetSqlQueries yields the batch.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    ///     TicketProjectSettings Tabelle anlegen
    /// </summary>
    internal class ScriptMethod11090 : BaseScriptMethod
    {
        #region Properties

        public override int ScriptNumber => 11090;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The INFORMATION_SCHEMA check makes a rerun do nothing once the table exists in dbo.
        /// Every weekday column is NOT NULL with no default, so any insert must supply all 21 of
        /// those values. The two reference columns are nullable and carry no foreign key.
        /// </summary>
        private const string _createTableProjectSettings = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES T WHERE T.TABLE_NAME = 'TicketProjectSettings' AND T.TABLE_SCHEMA = 'dbo')
BEGIN
	CREATE TABLE dbo.TicketProjectSettings
	(
		[I3D] int NOT NULL IDENTITY(1,1) CONSTRAINT PK_TicketProjectSettings PRIMARY KEY CLUSTERED,
		[TicketProjectI3D] int NULL,
		[EmployeeI3D] int NULL,
		[MondayActive] bit NOT NULL,
		[MondayStart] int NOT NULL,
		[MondayEnd] int NOT NULL,
		[TuesdayActive] bit NOT NULL,
		[TuesdayStart] int NOT NULL,
		[TuesdayEnd] int NOT NULL,
		[WednesdayActive] bit NOT NULL,
		[WednesdayStart] int NOT NULL,
		[WednesdayEnd] int NOT NULL,
		[ThursdayActive] bit NOT NULL,
		[ThursdayStart] int NOT NULL,
		[ThursdayEnd] int NOT NULL,
		[FridayActive] bit NOT NULL,
		[FridayStart] int NOT NULL,
		[FridayEnd] int NOT NULL,
		[SaturdayActive] bit NOT NULL,
		[SaturdayStart] int NOT NULL,
		[SaturdayEnd] int NOT NULL,
		[SundayActive] bit NOT NULL,
		[SundayStart] int NOT NULL,
		[SundayEnd] int NOT NULL,
	);
END
        ";


        #endregion

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableProjectSettings;
        }
    }
}
