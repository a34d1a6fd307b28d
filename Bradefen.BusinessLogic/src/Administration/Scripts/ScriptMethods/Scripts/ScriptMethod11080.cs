/*
 * Creates dbo.TicketProjectDependencies once, guarded by an INFORMATION_SCHEMA.TABLES lookup on
 * the name and the dbo schema, so running the script again leaves an existing table untouched.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11080 : BaseScriptMethod
    {
        public override int ScriptNumber => 11080;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2107, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createTableProjectDependencies;
        }

        /// <summary>
        /// Each row links a predecessor and a successor within one TicketProjectI3D, and each side
        /// is given as a kind plus an I3D. I3D is an identity key starting at 1 and stepping by 1,
        /// and every other column is NOT NULL, so each insert must supply all six values.
        /// </summary>
        private const string _createTableProjectDependencies = @"
IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES T WHERE T.TABLE_NAME = 'TicketProjectDependencies' AND T.TABLE_SCHEMA = 'dbo')
BEGIN
	CREATE TABLE dbo.TicketProjectDependencies
	(
		[I3D] INT NOT NULL IDENTITY(1,1) CONSTRAINT PK_TicketProjectDependencies PRIMARY KEY CLUSTERED,
		[Type] [int] NOT NULL,
		[TicketProjectI3D] [int] NOT NULL,
		[PredecessorObjectKind] [int] NOT NULL,
		[PredecessorObjectI3D] [int] NOT NULL,
		[SuccessorObjectKind] [int] NOT NULL,
		[SuccessorObjectI3D] [int] NOT NULL,
	);
END
        ";
    }
}
