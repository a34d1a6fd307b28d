/*
 * Builds the SQL Server statements that the update steps run and runs some of them itself. The
 * string-returning helpers only produce T-SQL, mostly guarded by IF checks on catalog views
 * (sys.objects, sys.indexes, INFORMATION_SCHEMA.COLUMNS) so that a step can run again without
 * error; the caller executes the text, for example by returning it from GetSqlQueries. The async
 * helpers run at once through session.Advanced.RawSqlAccess and report failures as Result values,
 * except the trigger helpers, which throw. Named statements come from embedded resources through
 * GetScriptStatement, which ExecuteScriptStatement and CreateSpecialObjectAlterIfExists share. The
 * class holds no state; the private formatting helpers at the end build the quoting, literals and
 * column clauses that the public builders share.
 */
using System.Data;
using System.Resources;
using System.Text.RegularExpressions;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.DAO.AdoNETDataAccess;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Templates;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Builds the repeatable SQL of the update steps (each statement checks first whether its change is still missing)
/// and runs the named statements of the script collections.
/// </summary>
static class ScriptHelpers
{
	/// <summary>
	/// The statement text of a collection: the resource "name_scriptNumber" (this step's version of the statement)
	/// or else "name" of the resource SqlStatements.&lt;collection&gt; of this assembly; null when it has none.
	/// </summary>
	public static string? GetScriptStatement(ScriptCollectionSource collection, int scriptNumber, string name)
	{
		// The resource base name is the namespace of ScriptCollectionSource plus the enum name, so
		// SQLScriptCollection1 is looked up as "<that namespace>.SQLScriptCollection1" in this
		// assembly; a new ResourceManager is made on every call.
		var resources = new ResourceManager(typeof(ScriptCollectionSource).Namespace + "." + collection, typeof(ScriptHelpers).Assembly);
		try
		{
			// The key for this step is tried first: name "X" in step 11377 looks for "X_11377",
			// and only when that key is absent for "X". ResourceManager.GetString gives null for
			// an absent key.
			return resources.GetString(name + "_" + scriptNumber) ?? resources.GetString(name);
		}
		catch (MissingManifestResourceException)
		{
			// A collection without a compiled resource is handled like a missing statement, so
			// callers see only null.
			return null;
		}
	}

	/// <summary>
	/// Runs the named statement of the collection.
	/// </summary>
	public static async Task<Result<int>> ExecuteScriptStatement(DAOSession session, ScriptCollectionSource collection, int scriptNumber, string name)
	{
		// Both runners resolve the text the same way, so a step-specific variant also takes effect
		// here.
		var sql = GetScriptStatement(collection, scriptNumber, name);
		if (sql == null)
		{
			// The missing text becomes an error result, not an exception, so
			// BaseScriptMethod.ExecuteScript logs it and ends the step.
			return Result<int>.AsError($"Script {scriptNumber}: the statement {name} of {collection} is missing.");
		}
		return await session.Advanced.RawSqlAccess.ExecuteNonQuery(sql);
	}

	/// <summary>
	/// Runs the named CREATE statement of a view, function, procedure or trigger; if the object exists already,
	/// the statement runs as ALTER.
	/// </summary>
	public static async Task<Result<int>> CreateSpecialObjectAlterIfExists(DAOSession session, ScriptSpecialObjects kind, ScriptCollectionSource collection, int scriptNumber, string name)
	{
		var sql = GetScriptStatement(collection, scriptNumber, name);
		if (sql == null)
		{
			return Result<int>.AsError($"Script {scriptNumber}: the statement {name} of {collection} is missing.");
		}
		// The existence check decides between running the text as written and rewriting it to
		// ALTER.
		var exists = await SpecialObjectExists(session, kind, name);
		if (exists.Status == ResultStatus.Error)
		{
			// Only the message of the failed check is carried into the Result<int>.
			return Result<int>.AsError(exists.Message ?? string.Empty);
		}
		if (exists.Data)
		{
			// Only the first match is replaced, and group 1 keeps the object keyword and its
			// spacing: "create   procedure dbo.P" becomes "ALTER   procedure dbo.P". The leading
			// \b keeps "RECREATE" from matching, and the required keyword keeps a CREATE TABLE
			// from being rewritten.
			sql = new Regex(@"\bCREATE(\s+(VIEW|FUNCTION|PROC|PROCEDURE|TRIGGER)\b)", RegexOptions.IgnoreCase).Replace(sql, "ALTER$1", 1);
		}
		return await session.Advanced.RawSqlAccess.ExecuteNonQuery(sql);
	}

	/// <summary>
	/// Counts the sys.objects rows whose id is OBJECT_ID(name) and whose type is one of the codes
	/// from ObjectTypes; the codes go in as one comma list that STRING_SPLIT breaks up, so table
	/// functions match both IF and TF.
	/// </summary>
	public static async Task<Result<bool>> SpecialObjectExists(DAOSession session, ScriptSpecialObjects kind, string name)
	{
		var result = await session.Advanced.RawSqlAccess.ExecuteScalar<int>(
			"SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(@Name) AND type IN (SELECT value FROM STRING_SPLIT(@Types, ','))",
			cmd =>
			{
				cmd.AddParameter("Name", name);
				cmd.AddParameter("Types", ObjectTypes(kind));
			});
		// Any count above zero means the object exists.
		return result.Status == ResultStatus.Error ? Result<bool>.AsError(result.Message ?? string.Empty) : Result<bool>.AsSuccess(result.Data > 0);
	}

	public static async Task<Result<int>> DeleteSpecialObjectIfExists(DAOSession session, ScriptSpecialObjects kind, string name)
	{
		var exists = await SpecialObjectExists(session, kind, name);
		// An object that is not there gives success with 0 rows, so dropping twice is harmless.
		if (exists.Status == ResultStatus.Error || !exists.Data)
		{
			return exists.Status == ResultStatus.Error ? Result<int>.AsError(exists.Message ?? string.Empty) : Result<int>.AsSuccess(0);
		}
		// Quote brackets each dotted part, so "dbo.V" is dropped as [dbo].[V].
		return await session.Advanced.RawSqlAccess.ExecuteNonQuery($"DROP {ObjectKeyword(kind)} {Quote(name)}");
	}

	/// <summary>
	/// Disables every trigger of the table; disposing the returned object enables them again.
	/// </summary>
	public static async Task<IAsyncDisposable> DisableAllTriggersOnTable(DAOSession session, string tableName)
	{
		(await session.Advanced.RawSqlAccess.ExecuteNonQuery($"DISABLE TRIGGER ALL ON {Quote(tableName)}")).ThrowIfError();
		// The triggers stay disabled until the returned object is disposed, so callers use await
		// using; both statements throw through ThrowIfError instead of returning a Result.
		return new TriggerEnabler(session, tableName);
	}

	private sealed class TriggerEnabler(DAOSession session, string tableName) : IAsyncDisposable
	{
		public async ValueTask DisposeAsync()
		{
			(await session.Advanced.RawSqlAccess.ExecuteNonQuery($"ENABLE TRIGGER ALL ON {Quote(tableName)}")).ThrowIfError();
		}
	}

	/// <summary>
	/// Changes the type of a column; indexes that hold the column are dropped before and created again after.
	/// </summary>
	public static async Task<Result<int>> AlterColumnTypeIndexSafe(DAOSession session, string tableName, string columnName, string columnType)
	{
		// Holds two strings per affected index: at even positions its CREATE statement, at odd
		// positions its DROP statement.
		var indexes = new List<string>();
		// Selects every index of the table that holds the column as key or include column, leaving
		// out primary keys and unique constraints. STUFF(..., 1, 2, '') cuts the leading ", " of
		// each column list; key columns follow key_ordinal and keep DESC. When an index has no
		// include columns the concatenation is NULL and ISNULL turns it into an empty string, and
		// the same holds for the filter.
		await session.Advanced.RawSqlAccess.GetRawSqlResultReader(
			"""
			SELECT 'CREATE ' + IIF(I.is_unique = 1, 'UNIQUE ', '') + I.type_desc COLLATE DATABASE_DEFAULT + ' INDEX ' + QUOTENAME(I.name) + ' ON ' + QUOTENAME(S.name) + '.' + QUOTENAME(T.name)
			  + ' (' + STUFF((SELECT ', ' + QUOTENAME(C.name) + IIF(IC.is_descending_key = 1, ' DESC', '') FROM sys.index_columns IC INNER JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id
			      WHERE IC.object_id = I.object_id AND IC.index_id = I.index_id AND IC.is_included_column = 0 ORDER BY IC.key_ordinal FOR XML PATH('')), 1, 2, '') + ')'
			  + ISNULL(' INCLUDE (' + STUFF((SELECT ', ' + QUOTENAME(C.name) FROM sys.index_columns IC INNER JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id
			      WHERE IC.object_id = I.object_id AND IC.index_id = I.index_id AND IC.is_included_column = 1 FOR XML PATH('')), 1, 2, '') + ')', '')
			  + ISNULL(' WHERE ' + I.filter_definition, ''),
			  'DROP INDEX ' + QUOTENAME(I.name) + ' ON ' + QUOTENAME(S.name) + '.' + QUOTENAME(T.name)
			FROM sys.indexes I
			INNER JOIN sys.tables T ON T.object_id = I.object_id
			INNER JOIN sys.schemas S ON S.schema_id = T.schema_id
			WHERE T.object_id = OBJECT_ID(@Table) AND I.is_primary_key = 0 AND I.is_unique_constraint = 0
			AND EXISTS (SELECT 1 FROM sys.index_columns IC INNER JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id
			            WHERE IC.object_id = I.object_id AND IC.index_id = I.index_id AND C.name = @Column)
			""",
			async reader =>
			{
				while (await reader.ReadAsync())
				{
					indexes.Add(reader.GetString(0));
					indexes.Add(reader.GetString(1));
				}
			},
			cmd =>
			{
				cmd.AddParameter("Table", tableName);
				cmd.AddParameter("Column", columnName);
			});
		// All DROP statements run first, because SQL Server does not let ALTER COLUMN change a
		// column that an index still holds.
		for (var i = 1; i < indexes.Count; i += 2)
		{
			var drop = await session.Advanced.RawSqlAccess.ExecuteNonQuery(indexes[i]);
			if (drop.Status == ResultStatus.Error)
			{
				return drop;
			}
		}
		// columnType is inserted verbatim, for example "NVARCHAR(200) NULL".
		var result = await session.Advanced.RawSqlAccess.ExecuteNonQuery($"ALTER TABLE {Quote(tableName)} ALTER COLUMN {Quote(columnName)} {columnType}");
		if (result.Status == ResultStatus.Error)
		{
			return result;
		}
		// The CREATE statements at the even positions rebuild the indexes on the altered column.
		for (var i = 0; i < indexes.Count; i += 2)
		{
			var create = await session.Advanced.RawSqlAccess.ExecuteNonQuery(indexes[i]);
			if (create.Status == ResultStatus.Error)
			{
				return create;
			}
		}
		// The returned Data is the row count of the ALTER, not of the index statements.
		return result;
	}

	/// <summary>
	/// Inserts a mail template whose subject and body are read by the given SELECTs (an empty one gives ''),
	/// unless a template of that object kind, sub kind and object exists. The name is the one of the known template.
	/// </summary>
	public static async Task<Result<int>> InsertMailTemplate(DAOSession session, string subjectSql, string bodySql, BradefenObjectKindNumeric objectKind,
		int? subObjectKind = null, int? objectI3D = null, int? localTypeID = null, int? localTempalteTextModuleID = null)
	{
		// When subObjectKind is null, localTypeID is used in its place; the next line does the
		// same for objectI3D with localTempalteTextModuleID.
		subObjectKind ??= localTypeID;
		objectI3D ??= localTempalteTextModuleID;
		// The name is taken from the known template references; an unknown combination is stored
		// with an empty name.
		var name = MailTemplateReferences.TryFindMailTemplateReference(objectKind, subObjectKind, objectI3D)?.Name ?? string.Empty;
		// A SELECT is wrapped so that no row or a NULL value gives empty text: "SELECT T FROM X"
		// becomes "ISNULL((SELECT T FROM X), '')".
		var subject = string.IsNullOrEmpty(subjectSql) ? "''" : $"ISNULL(({subjectSql}), '')";
		var body = string.IsNullOrEmpty(bodySql) ? "''" : $"ISNULL(({bodySql}), '')";
		// The ISNULL(..., -1) comparisons let a NULL SubObjectKind or ObjectI3D match a stored
		// NULL, so a second run finds the template and inserts nothing.
		return await session.Advanced.RawSqlAccess.ExecuteNonQuery(
			$"""
			IF NOT EXISTS (SELECT 1 FROM MailVorlagen WHERE ObjectKind = @ObjectKind AND ISNULL(SubObjectKind, -1) = ISNULL(@SubObjectKind, -1) AND ISNULL(ObjectI3D, -1) = ISNULL(@ObjectI3D, -1))
			INSERT INTO MailVorlagen (Status, Betreff, Body, Name, ErstelltDatum, GeaendertDatum, ObjectI3D, ObjectKind, SubObjectKind)
			VALUES (1, {subject}, {body}, @Name, GETDATE(), GETDATE(), @ObjectI3D, @ObjectKind, @SubObjectKind)
			""",
			cmd =>
			{
				cmd.AddParameter("ObjectKind", (int)objectKind);
				// A null value is sent as DBNull so the parameter reaches SQL as NULL.
				cmd.AddParameter("SubObjectKind", (object?)subObjectKind ?? DBNull.Value);
				cmd.AddParameter("ObjectI3D", (object?)objectI3D ?? DBNull.Value);
				cmd.AddParameter("Name", name);
			});
	}

	public static string DeleteMailTemplate(MailTemplateReference reference)
	{
		// NullableEquals writes "IS NULL" for a null value, because "= NULL" matches no row in
		// SQL. The statement is returned, not run.
		return $"DELETE FROM MailVorlagen WHERE ObjectKind = {(int)reference.ObjectKind} AND {NullableEquals("SubObjectKind", reference.SubObjectKind)} AND {NullableEquals("ObjectI3D", reference.ObjectI3D)}";
	}

	public static string AddColumnIfNotExists(string tableName, string columnName, string columnType, bool allowNull = true, string? defaultValue = null)
	{
		// Tables without a named schema are taken to be in dbo.
		return AddColumnIfNotExists("dbo", tableName, columnName, columnType, allowNull, defaultValue);
	}

	/// <summary>
	/// Adds the column unless the table has it; a NOT NULL column takes its default for the rows present.
	/// </summary>
	public static string AddColumnIfNotExists(string schema, string tableName, string columnName, string columnType, bool allowNull = true, string? defaultValue = null)
	{
		// For example ("dbo", "Orders", "Note", "INT", false, "0") gives "IF NOT EXISTS (...)
		// ALTER TABLE dbo.Orders ADD [Note] INT NOT NULL DEFAULT 0".
		return $"IF {ColumnExists(schema, tableName, columnName, false)} ALTER TABLE {schema}.{tableName} ADD {ColumnDefinition(columnName, columnType, allowNull, defaultValue)}";
	}

	public static string DropColumnIfExists(string tableName, string columnName)
	{
		return DropColumnIfExists("dbo", tableName, columnName);
	}

	/// <summary>
	/// Drops the column if the table has it, together with its default constraint.
	/// </summary>
	public static string DropColumnIfExists(string schema, string tableName, string columnName)
	{
		// SQL Server refuses to drop a column that a default constraint refers to. The constraint
		// has a generated name that is known only at run time, so it is read first and dropped
		// through EXEC before the column.
		return $"""
			IF {ColumnExists(schema, tableName, columnName, true)}
			BEGIN
				DECLARE @constraint NVARCHAR(256) = (SELECT name FROM sys.default_constraints WHERE parent_object_id = OBJECT_ID('{schema}.{tableName}') AND parent_column_id = COLUMNPROPERTY(OBJECT_ID('{schema}.{tableName}'), '{columnName}', 'ColumnId'));
				IF @constraint IS NOT NULL EXEC('ALTER TABLE {schema}.{tableName} DROP CONSTRAINT ' + @constraint);
				ALTER TABLE {schema}.{tableName} DROP COLUMN {columnName};
			END
			""";
	}

	public static string RenameColumnIfExists(string schema, string tableName, string oldColumnName, string newColumnName)
	{
		// Renames only while the old column exists and the new one does not, so running it again
		// does nothing.
		return $"IF {ColumnExists(schema, tableName, oldColumnName, true)} AND {ColumnExists(schema, tableName, newColumnName, false)} EXEC sp_rename '{schema}.{tableName}.{oldColumnName}', '{newColumnName}', 'COLUMN'";
	}

	public static string RenameTableIfExists(string schema, string oldTableName, string newTableName)
	{
		// The 'U' type limits both checks to user tables; the rename happens only once, as with
		// columns.
		return $"IF OBJECT_ID('{schema}.{oldTableName}', 'U') IS NOT NULL AND OBJECT_ID('{schema}.{newTableName}', 'U') IS NULL EXEC sp_rename '{schema}.{oldTableName}', '{newTableName}'";
	}

	public static string AddTableIfNotExists(string tableName, params (string Name, string Type, bool AllowNull, string? DefaultValue)[] columns)
	{
		return AddTableIfNotExists("dbo", tableName, columns);
	}

	/// <summary>
	/// Creates the table with the key column I3D (INT IDENTITY) and the given columns, unless it exists.
	/// </summary>
	public static string AddTableIfNotExists(string schema, string tableName, params (string Name, string Type, bool AllowNull, string? DefaultValue)[] columns)
	{
		return CreateTable(schema, tableName, "INT", columns);
	}

	/// <summary>
	/// As AddTableIfNotExists, with the key column I3D as BIGINT IDENTITY.
	/// </summary>
	public static string AddTableWithLongIdentifierIfNotExists(string tableName, params (string Name, string Type, bool AllowNull, string? DefaultValue)[] columns)
	{
		return CreateTable("dbo", tableName, "BIGINT", columns);
	}

	/// <summary>
	/// Shared by both table builders; keyType is the only part that differs.
	/// </summary>
	private static string CreateTable(string schema, string tableName, string keyType, (string Name, string Type, bool AllowNull, string? DefaultValue)[] columns)
	{
		// I3D is put first, and the given column names are trimmed before they are bracketed.
		var definitions = columns.Select(c => ColumnDefinition(c.Name.Trim(), c.Type, c.AllowNull, c.DefaultValue)).Prepend($"[I3D] {keyType} IDENTITY(1,1) NOT NULL");
		// The primary key constraint is named PK_<table> and is clustered on I3D.
		return $"""
			IF OBJECT_ID('{schema}.{tableName}', 'U') IS NULL
			CREATE TABLE {schema}.{tableName} (
				{string.Join(",\r\n\t", definitions)},
				CONSTRAINT [PK_{tableName}] PRIMARY KEY CLUSTERED ([I3D] ASC)
			)
			""";
	}

	public static string AddIndexIfNotExists(string tableName, string indexName, List<(string Column, OrderDirection? Direction)> columns, List<string>? includeColumns = null, bool unique = false)
	{
		// INCLUDE is written only when the list has columns; null or an empty list gives none.
		var include = includeColumns is { Count: > 0 } ? $" INCLUDE ({string.Join(", ", includeColumns)})" : string.Empty;
		return CreateIndexIfNotExists(indexName, $"CREATE {(unique ? "UNIQUE " : "")}NONCLUSTERED INDEX {indexName} ON dbo.{tableName}({IndexKeys(columns)}){include};");
	}

	/// <summary>
	/// Creates the nonclustered index on the columns (in the given order and sort direction) unless an index of the name exists.
	/// </summary>
	public static string AddIndexIfNotExists(string schema, string tableName, string indexName, List<(string Column, OrderDirection? Direction)> columns)
	{
		// This overload takes a schema but has no include columns and no unique option.
		return CreateIndexIfNotExists(indexName, $"CREATE NONCLUSTERED INDEX {indexName} ON {schema}.{tableName}({IndexKeys(columns)});");
	}

	private static string IndexKeys(List<(string Column, OrderDirection? Direction)> columns)
	{
		// The name of the OrderDirection value is written after the column; a null direction
		// writes the column alone, which SQL Server sorts ascending.
		return string.Join(", ", columns.Select(c => c.Direction == null ? c.Column : $"{c.Column} {c.Direction}"));
	}

	/// <summary>
	/// Runs the CREATE INDEX statement unless an index of the name exists.
	/// </summary>
	public static string CreateIndexIfNotExists(string indexName, string createScript)
	{
		// sys.indexes is searched by name over the whole database, not only over the target table.
		return $"IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = '{indexName}') {createScript}";
	}

	/// <summary>
	/// Creates the index on the column unless an index of the table already leads with that column.
	/// </summary>
	public static string AddIndexIfLeadingColumnNotIndexed(string tableName, string columnName, string indexName)
	{
		// key_ordinal = 1 finds any index whose first key column is this column; such an index
		// already serves lookups on it, so none is added.
		return $"""
			IF NOT EXISTS (SELECT 1 FROM sys.index_columns IC INNER JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id
			               WHERE IC.object_id = OBJECT_ID('dbo.{tableName}') AND IC.key_ordinal = 1 AND C.name = '{columnName}')
			AND NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = '{indexName}')
			CREATE NONCLUSTERED INDEX {indexName} ON dbo.{tableName}({columnName})
			""";
	}

	public static string AddUniqueNonClusteredIndex(string TableName, string ColumnName)
	{
		// For example table "Orders" and column "Number" give the index UX_Orders_Number.
		var indexName = $"UX_{TableName}_{ColumnName}";
		return CreateIndexIfNotExists(indexName, $"CREATE UNIQUE NONCLUSTERED INDEX {indexName} ON dbo.{TableName}({ColumnName})");
	}

	/// <summary>
	/// Makes the index hold the key and include columns: it is created when missing, and created again
	/// (DROP_EXISTING) when it lacks one of the include columns and recreateIfMissingColumns is set.
	/// </summary>
	public static string EnsureIndexIncludesColumns(string tableName, string indexName, string[] keyColumns, string[] includeColumns, bool recreateIfMissingColumns)
	{
		// For example ("T", "IX_T", ["A"], ["B", "C"], ...) gives "CREATE NONCLUSTERED INDEX IX_T
		// ON dbo.T(A) INCLUDE (B, C)".
		var create = $"CREATE NONCLUSTERED INDEX {indexName} ON dbo.{tableName}({string.Join(", ", keyColumns)}) INCLUDE ({string.Join(", ", includeColumns)})";
		// One NOT EXISTS test per include column, joined with OR, so a single missing column is
		// enough to rebuild; key columns are not checked.
		var missing = string.Join(" OR ", includeColumns.Select(c =>
			$"NOT EXISTS (SELECT 1 FROM sys.index_columns IC INNER JOIN sys.indexes I ON I.object_id = IC.object_id AND I.index_id = IC.index_id INNER JOIN sys.columns C ON C.object_id = IC.object_id AND C.column_id = IC.column_id WHERE I.name = '{indexName}' AND I.object_id = OBJECT_ID('dbo.{tableName}') AND C.name = '{c}')"));
		// DROP_EXISTING rebuilds the index of that name in one statement; without the flag an
		// existing index is left as it is.
		var recreate = recreateIfMissingColumns ? $"\r\nELSE IF {missing}\r\n{create} WITH (DROP_EXISTING = ON)" : string.Empty;
		return $"IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = '{indexName}' AND object_id = OBJECT_ID('dbo.{tableName}'))\r\n{create}{recreate}";
	}

	public static string AddForeignKeyIfNotExists(string schema, string tableName, string columnName, string referencedTableName, string referencedColumnName,
		ForeignKeyActions onUpdate, ForeignKeyActions onDelete)
	{
		// For example ("Orders", "CustomerI3D", "Customers", "I3D") gives
		// FK_Orders_CustomerI3D_Customers_I3D; the check looks this name up as a foreign key
		// object.
		var name = $"FK_{tableName}_{columnName}_{referencedTableName}_{referencedColumnName}";
		// The enum name with '_' replaced by a blank gives the SQL action: No_Action becomes "NO
		// ACTION", Cascade becomes "CASCADE".
		return $"""
			IF OBJECT_ID('{schema}.{name}', 'F') IS NULL
			ALTER TABLE {schema}.{tableName} ADD CONSTRAINT {name} FOREIGN KEY ({columnName}) REFERENCES {schema}.{referencedTableName} ({referencedColumnName})
			ON UPDATE {onUpdate.ToString().Replace('_', ' ').ToUpperInvariant()} ON DELETE {onDelete.ToString().Replace('_', ' ').ToUpperInvariant()}
			""";
	}

	/// <summary>
	/// Adds the right under its parent unless it exists; the parent's child count goes up by one. A category right
	/// is given to the groups that hold the parent right.
	/// </summary>
	public static string AddRightIfNotExists(int rightNumber, int parentRightNumber, string name, string description = "", bool categoryRight = true, bool isActive = true)
	{
		// The grant goes inside the BEGIN block, so groups are given the right only in the run
		// that inserts it.
		var grant = categoryRight ? "\r\n\t" + AddRightToGroupsFromParentRightIfExists(rightNumber, parentRightNumber) : string.Empty;
		// Obsolete is stored as the inverse of isActive: an active right gets 0. Literal escapes
		// name and description.
		return $"""
			IF NOT EXISTS (SELECT 1 FROM SichRech WHERE I3D = {rightNumber})
			BEGIN
				INSERT INTO SichRech (I3D, Text, OwnerRecht, NumChildren, Beschreibung, Obsolete) VALUES ({rightNumber}, {Literal(name)}, {parentRightNumber}, 0, {Literal(description)}, {(isActive ? 0 : 1)});
				UPDATE SichRech SET NumChildren = ISNULL(NumChildren, 0) + 1 WHERE I3D = {parentRightNumber};{grant}
			END
			""";
	}

	/// <summary>
	/// Gives the right to every group that holds the parent right and lacks it; nothing when the right does not exist.
	/// </summary>
	public static string AddRightToGroupsFromParentRightIfExists(int rightNumber, int parentRightNumber)
	{
		// DISTINCT and the NOT EXISTS test keep a group from getting the right twice, also when
		// this runs again.
		return $"IF EXISTS (SELECT 1 FROM SichRech WHERE I3D = {rightNumber}) INSERT INTO Sichtrus (Gruppe, Recht) SELECT DISTINCT P.Gruppe, {rightNumber} FROM Sichtrus P WHERE P.Recht = {parentRightNumber} AND NOT EXISTS (SELECT 1 FROM Sichtrus R WHERE R.Gruppe = P.Gruppe AND R.Recht = {rightNumber});";
	}

	public static string ChangeDescriptionIfRightExists(int rightNumber, string description)
	{
		// No existence check is needed: the UPDATE changes no row when the right is missing. The
		// same holds for the caption.
		return $"UPDATE SichRech SET Beschreibung = {Literal(description)} WHERE I3D = {rightNumber}";
	}

	public static string ChangeCaptionIfRightExists(int rightNumber, string caption)
	{
		return $"UPDATE SichRech SET Text = {Literal(caption)} WHERE I3D = {rightNumber}";
	}

	public static string AddNewWebAccountCategory(int categoryNumber, string caption)
	{
		// Inserts the category only when its number is free; the Type value is fixed here. Web
		// rights below use the same guard.
		return $"IF NOT EXISTS (SELECT 1 FROM dbo.WebRightsCategories WHERE I3D = {categoryNumber}) INSERT INTO dbo.WebRightsCategories (I3D, Type, Caption) VALUES ({categoryNumber}, 3, {Literal(caption)})";
	}

	public static string AddNewWebAccountRight(int rightNumber, int categoryNumber, string caption)
	{
		return $"IF NOT EXISTS (SELECT 1 FROM dbo.WebRights WHERE I3D = {rightNumber}) INSERT INTO dbo.WebRights (I3D, WebRightsCategoriesI3D, Type, Caption) VALUES ({rightNumber}, {categoryNumber}, 3, {Literal(caption)})";
	}

	private static string ColumnExists(string schema, string tableName, string columnName, bool exists)
	{
		// The flag chooses between EXISTS and NOT EXISTS; schema, table and column are compared as
		// text literals.
		return $"{(exists ? "" : "NOT ")}EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = '{schema}' AND TABLE_NAME = '{tableName}' AND COLUMN_NAME = '{columnName}')";
	}

	private static string ColumnDefinition(string columnName, string columnType, bool allowNull, string? defaultValue)
	{
		var defaultClause = string.IsNullOrEmpty(defaultValue) ? string.Empty : $" DEFAULT {defaultValue}";
		// For example ("Note", "INT", true, "0") gives "[Note] INT NULL DEFAULT 0"; a null or
		// empty default adds no clause.
		return $"[{columnName}] {columnType} {(allowNull ? "NULL" : "NOT NULL")}{defaultClause}";
	}

	private static string NullableEquals(string column, int? value)
	{
		return value == null ? $"{column} IS NULL" : $"{column} = {value}";
	}

	private static string Literal(string text)
	{
		// The N prefix keeps Unicode text, and quotes are doubled: it's becomes N'it''s'.
		return "N'" + text.Replace("'", "''") + "'";
	}

	private static string Quote(string name)
	{
		// Each part is stripped of brackets before new ones are added, so "dbo.T" and "[dbo].[T]"
		// both give "[dbo].[T]".
		return string.Join(".", name.Split('.').Select(part => "[" + part.Trim('[', ']') + "]"));
	}

	/// <summary>
	/// These are the sys.objects type codes that SpecialObjectExists matches; any other kind is
	/// looked up as a user table.
	/// </summary>
	private static string ObjectTypes(ScriptSpecialObjects kind) => kind switch
	{
		ScriptSpecialObjects.View => "V",
		ScriptSpecialObjects.Trigger => "TR",
		ScriptSpecialObjects.StoredProcedure => "P",
		ScriptSpecialObjects.ScalarFunction => "FN",
		ScriptSpecialObjects.TableFunction => "IF,TF",
		_ => "U"
	};

	/// <summary>
	/// The keyword for DROP; both function kinds are dropped as FUNCTION.
	/// </summary>
	private static string ObjectKeyword(ScriptSpecialObjects kind) => kind switch
	{
		ScriptSpecialObjects.View => "VIEW",
		ScriptSpecialObjects.Trigger => "TRIGGER",
		ScriptSpecialObjects.StoredProcedure => "PROCEDURE",
		ScriptSpecialObjects.ScalarFunction or ScriptSpecialObjects.TableFunction => "FUNCTION",
		_ => "TABLE"
	};
}
