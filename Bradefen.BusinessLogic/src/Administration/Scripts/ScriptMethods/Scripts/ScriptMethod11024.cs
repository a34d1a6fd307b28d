/*
 * Creates the tables AccountContractKinds and AccountContracts, each only if no table of that name
 * exists. The check looks at TABLE_NAME alone, in any schema, and an existing table is left as it
 * is even if its columns differ. GetSqlQueries yields the kinds table first, then the contracts
 * table. AccountContracts has an AccountContractKindI3D column, but neither statement declares a
 * foreign key, so the tables are linked only by value.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	internal class ScriptMethod11024 : BaseScriptMethod
	{
		/// <summary>
		/// I3D is an identity starting at 1 and rising by 1, so the first inserted contract gets 1.
		/// DATETIME2(0) keeps whole seconds only. DECIMAL(19,2) prices hold two decimals.
		/// CurrencyFactor, as DECIMAL(9,2), holds at most 9999999.99 and rounds a factor such as
		/// 1.0835 to 1.08.
		/// </summary>
		private const string _createAccountContractTable =
@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AccountContracts') BEGIN
	CREATE TABLE AccountContracts
	(
		I3D INT NOT NULL IDENTITY (1,1) CONSTRAINT PK_AccountContracts PRIMARY KEY CLUSTERED,
		ReferenceNumber NVARCHAR(255) NULL,
		Name NVARCHAR(256) NULL,
		Date DATETIME2(0) NOT NULL,
		AdditionalText NVARCHAR(100) NULL,
		Phone NVARCHAR(30) NULL,
		Fax NVARCHAR(30) NULL,
		Email NVARCHAR(255) NULL,
		BranchI3D INT NULL,
		AccountI3D INT NOT NULL,   -- Index möglich
		CreatedByI3D INT NOT NULL,
		CreatedAt DATETIME2(0) NOT NULL,
		CreatedVersion NVARCHAR(20) NOT NULL,
		ChangedByI3D INT NOT NULL,
		ChangedAt DATETIME2(0) NOT NULL,
		ChangedVersion NVARCHAR(20) NOT NULL,
		IsClosed BIT NOT NULL,
		ReminderDate DATETIME2(0) NULL,
		NetTotalPrice DECIMAL(19,2) NOT NULL,
		GrossTotalPrice DECIMAL(19,2) NOT NULL,
		CurrencyI3D INT NOT NULL,
		CurrencyFactor DECIMAL(9,2) NOT NULL,
		CurrencyString NVARCHAR(10) NOT NULL,
		CountryI3D INT NOT NULL,
		Information NVARCHAR(4000) NULL,
		DirectoryI3D INT NULL,
		ToDoI3D INT NULL,
		AccountContractKindI3D INT NULL,
		ContractTermination DATETIME2(0) NULL,
		ContractBegin DATETIME2(0) NULL,
		ContractEnd DATETIME2(0) NULL,
		Prolongation INT NULL,
		AutomatedProlongation BIT NOT NULL,
		TerminationDeadlineKind1 INT NULL,
		TerminationDeadlineKind2 INT NULL,
		TerminationDeadlineDuration1 INT NULL,
		TerminationDeadlineDuration2 INT NULL,
		TerminationKind INT NULL,
		TerminationReason NVARCHAR(4000) NULL,
		Duration INT NULL,
		DurationKind INT NULL,
		DurationTime INT NULL,
		FinishDate DATETIME2(0) NULL
	)
END";

		/// <summary>
		/// Unlike AccountContracts, the price, currency and country columns here allow NULL.
		/// IsDeleted and AutomatedProlongation are NOT NULL with no default, so every insert must
		/// supply them.
		/// </summary>
		private const string _createAccountContractKindTable =
@"IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'AccountContractKinds') BEGIN
	CREATE TABLE AccountContractKinds
	(
		I3D INT NOT NULL IDENTITY (1,1) CONSTRAINT PK_AccountContractKinds PRIMARY KEY CLUSTERED,
		Name NVARCHAR(256) NULL,
		BranchI3D INT NULL,
		CreatedByI3D INT NOT NULL,
		CreatedAt DATETIME2(0) NOT NULL,
		CreatedVersion NVARCHAR(20) NOT NULL,
		ChangedByI3D INT NOT NULL,
		ChangedAt DATETIME2(0) NOT NULL,
		ChangedVersion NVARCHAR(20) NOT NULL,
		NetTotalPrice DECIMAL(19,2) NULL,
		GrossTotalPrice DECIMAL(19,2) NULL,
		CurrencyI3D INT NULL,
		CurrencyFactor DECIMAL(9,2) NULL,
		CurrencyString NVARCHAR(10) NULL,
		CountryI3D INT NULL,
		IsDeleted BIT NOT NULL,
		Information NVARCHAR(4000) NULL,
		Prolongation INT NULL,
		AutomatedProlongation BIT NOT NULL,
		TerminationDeadlineKind1 INT NULL,
		TerminationDeadlineKind2 INT NULL,
		TerminationDeadlineDuration1 INT NULL,
		TerminationDeadlineDuration2 INT NULL,
		TerminationKind INT NULL,
		TerminationReason NVARCHAR(4000) NULL,
		Duration INT NULL,
		DurationKind INT NULL,
		DurationTime INT NULL
	)
END";

		public override int ScriptNumber => 11024;
		public override System.Version ApplicationVersion => new Version(2, 0, 2102, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
		{
			// Kinds are created before contracts, but with no foreign key declared either order
			// would succeed.
			yield return _createAccountContractKindTable;
			yield return _createAccountContractTable;
		}
	}
}
