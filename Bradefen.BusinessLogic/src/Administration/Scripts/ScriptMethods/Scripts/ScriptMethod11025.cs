/*
 * Creates the five checklist tables: checklists, their items, customer mappings, and change logs
 * for checklists and for items. Each table's DDL is wrapped in an IF NOT EXISTS check against
 * INFORMATION_SCHEMA.TABLES, so running the script again skips any table already present.
 * GetSqlQueries hands the five batches out one by one. The overridden properties supply the
 * number, application version, kind and collection that BaseScriptMethod exposes for this script.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11025 : BaseScriptMethod
    {
        /// <summary>
        /// The existence check matches TABLE_NAME only, not the schema, so a BradefenChecklists
        /// table in any schema suppresses creation. An existing table with different columns is
        /// left exactly as it is. FILLFACTOR = 85 fills index pages to 85 percent when the index is
        /// built, leaving 15 percent free for later inserts.
        /// </summary>
        private const string _addNewBradefenChecklistTable = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'BradefenChecklists'
)
BEGIN

CREATE TABLE [dbo].[BradefenChecklists]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[Caption] [NVARCHAR](255) NOT NULL,
    [CategoryI3D] [INT] NOT NULL,
	[IsTemplate] [BIT] NOT NULL,
    [ObjectKind] [INT] NULL,
    [ObjectI3D] [INT]  NULL,
    [Description] [NVARCHAR](MAX) NULL ,
    [IsActive] [BIT] NOT NULL,
    [CustomerSearchOption] [INT] NOT NULL,
    [ExtendedSearchI3D] [INT]  NULL,
    [CanCloseHelpdesk] [BIT] NOT NULL

 CONSTRAINT [PK_BradefenChecklists] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 85) ON [PRIMARY]
) ON [PRIMARY]

END";

        /// <summary>
        /// ChecklistI3D and ParentChecklistItemI3D are both nullable, so an item row can be stored
        /// without either reference. No foreign key constraints are declared, so the database does
        /// not check that referenced rows exist.
        /// </summary>
        private const string _addNewBradefenChecklistItemsTable = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'BradefenChecklistItems'
)
BEGIN

CREATE TABLE [dbo].[BradefenChecklistItems]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[Caption] [NVARCHAR](255) NOT NULL,
    [ChecklistI3D] [INT]  NULL,
    [ParentChecklistItemI3D] [INT]  NULL,
    [OrderNumber] [INT] NOT NULL,
    [Description] [NVARCHAR](MAX) NULL ,
    [InternalNote] [NVARCHAR](MAX) NULL ,
    [EditorI3D] [INT] NULL,
    [State] [INT] NOT NULL,
    [CheckedByI3D] [INT] NULL,
    [CheckedDate] [DateTime]  NULL,
    [DurationTime]  [INT] NOT NULL,
 
 CONSTRAINT [PK_BradefenChecklistItems] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 85) ON [PRIMARY]
) ON [PRIMARY]

END";

        /// <summary>
        /// The primary key is nonclustered because the clustered index is the unique one on
        /// (ChecklistI3D, CustomerI3D, AddressContactI3D). A second row with the same triple fails
        /// to insert. SQL Server's unique index treats NULLs as equal, so only one row per
        /// checklist and customer may have a NULL AddressContactI3D. The three indexes sit inside
        /// the same BEGIN block, so they are created only together with the table.
        /// </summary>
        private const string _addNewBradefenChecklistCustomerMappingsTable = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'BradefenChecklistCustomerMappings'
)
BEGIN
CREATE TABLE [dbo].[BradefenChecklistCustomerMappings]
(
    [I3D] [INT] NOT NULL IDENTITY(1,1) CONSTRAINT PK_BradefenChecklistCustomerMappings PRIMARY KEY NONCLUSTERED,
    [ChecklistI3D] [INT] NOT NULL,
    [CustomerI3D] [INT] NOT NULL,
    [AddressI3D] [INT] NULL,
    [AddressContactI3D] [INT] NULL,
    [AccountCustomFilterI3D] [INT] NULL,
    [RuleType] [INT] NOT NULL,
    [DisplayText] [NVARCHAR](100) NULL
);
CREATE UNIQUE CLUSTERED INDEX CL_BradefenChecklistCustomerMappings ON dbo.BradefenChecklistCustomerMappings (ChecklistI3D, CustomerI3D, AddressContactI3D);
CREATE NONCLUSTERED INDEX IX_BradefenChecklistCustomerMappings_CustomerI3D ON dbo.BradefenChecklistCustomerMappings (CustomerI3D);
CREATE NONCLUSTERED INDEX IX_BradefenChecklistCustomerMappings_AddressContactI3D ON dbo.BradefenChecklistCustomerMappings (AddressContactI3D);
END";

        /// <summary>
        /// Each row records one changed property with its old and new value as text. Version is NOT
        /// NULL with no default, so every insert must supply it.
        /// </summary>
        private const string _addBradefenChecklistLogs = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'BradefenChecklistLogs'
)
BEGIN

CREATE TABLE [dbo].[BradefenChecklistLogs]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[ChecklistI3D] [INT]  NULL,
    [Version] [INT]  NOT NULL,
    [Property] [NVARCHAR](MAX) NULL,
    [OldValue] [NVARCHAR](MAX) NULL,
    [NewValue] [NVARCHAR](MAX) NULL,
    [ChangedByI3D] [INT] NULL,
    [ChangedDate] [DateTime]  NULL,
 
 CONSTRAINT [PK_BradefenChecklistLogs] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 85) ON [PRIMARY]
) ON [PRIMARY]

END
";

        /// <summary>
        /// Same layout as the checklist log, but it is keyed by ChecklistItemI3D instead of
        /// ChecklistI3D.
        /// </summary>
        private const string _addBradefenChecklistItemLogs = @"
IF NOT EXISTS
(
	SELECT * FROM INFORMATION_SCHEMA.TABLES T
	WHERE T.TABLE_NAME = 'BradefenChecklistItemLogs'
)
BEGIN

CREATE TABLE [dbo].[BradefenChecklistItemLogs]
(
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[ChecklistItemI3D] [INT]  NULL,
    [Version] [INT]  NOT NULL,
    [Property] [NVARCHAR](MAX) NULL,
    [OldValue] [NVARCHAR](MAX) NULL,
    [NewValue] [NVARCHAR](MAX) NULL,
    [ChangedByI3D] [INT] NULL,
    [ChangedDate] [DateTime]  NULL,
 
 CONSTRAINT [PK_BradefenChecklistItemLogs] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 85) ON [PRIMARY]
) ON [PRIMARY]

END
";

        public override int ScriptNumber => 11025;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Each yielded string is a self-contained guarded batch with no constraint pointing at
        /// another table, so none of them depends on an earlier one having created its table.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addNewBradefenChecklistTable;
            yield return _addNewBradefenChecklistItemsTable;
            yield return _addNewBradefenChecklistCustomerMappingsTable;
            yield return _addBradefenChecklistLogs;
            yield return _addBradefenChecklistItemLogs;
        }
    }
}
