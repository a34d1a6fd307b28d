/*
 * Creates three tables in one batch: machine kinds, machine locations and machines. Each CREATE is
 * guarded by a name check, so a rerun skips tables that already exist. Locations can nest under a
 * parent location through a key on their own table, and each machine may point at one kind and one
 * location.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11136 : BaseScriptMethod
    {
        public override int ScriptNumber => 11136;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// MachineKind and MachineLocations must be created before Machines, because the Machines
        /// foreign keys reference them. The trailing commas before each closing parenthesis are
        /// accepted by SQL Server.
        /// </summary>
        private string _createTables = @"

IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MachineKind') 
BEGIN
	CREATE TABLE [dbo].[MachineKind]
	(
	[I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_MachineKind PRIMARY KEY CLUSTERED,
	[IsActive] [BIT] NOT NULL,
	[Name] [NVARCHAR] (255) NOT NULL,
	)
END


IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'MachineLocations')
BEGIN
	CREATE TABLE [dbo].[MachineLocations]
	(
	[I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_MachineLocations PRIMARY KEY CLUSTERED,
	[IsActive] [BIT] NOT NULL,
	[Name] [NVARCHAR] (255) NOT NULL,
	[ParentMachineLocationI3D] [INT] NULL CONSTRAINT FK_MachineLocations_MachineLocations REFERENCES dbo.MachineLocations(I3D) ON UPDATE NO ACTION ON DELETE NO ACTION,
	[FullName] [NVARCHAR] (4000)
	)
END


IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'Machines') 
BEGIN
			CREATE TABLE [dbo].[Machines]
		(
		[I3D] [int] IDENTITY(1,1) NOT NULL CONSTRAINT PK_Machines PRIMARY KEY CLUSTERED,
		[IsActive] [BIT] NOT NULL,
		[Name] [NVARCHAR] (255) NULL,
		[MachineKindI3D] [INT] NULL CONSTRAINT FK_Machine_MachineKinds REFERENCES dbo.MachineKind(I3D) ON UPDATE CASCADE ON DELETE SET NULL,
		[MachineLocationI3D][int] NULL CONSTRAINT FK_Machine_MachineLocations REFERENCES dbo.MachineLocations(I3D) ON UPDATE CASCADE ON DELETE SET NULL,
		)
END

";
        /// <summary>
        /// The three CREATE blocks sit in one string, so their order inside that string keeps the
        /// referenced tables ahead of Machines. Splitting them into separate yields would need that
        /// order kept.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The foreign keys act differently on delete. Deleting a MachineKind or
            // MachineLocations row sets the matching machine columns to NULL. The self-key is NO
            // ACTION, so a location that still has child locations cannot be deleted until those
            // children are moved or removed.
            yield return _createTables;
        }
    }
}
