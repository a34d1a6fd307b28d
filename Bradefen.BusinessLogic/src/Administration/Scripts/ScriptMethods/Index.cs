/*
 * Models a SQL Server nonclustered index on a dbo table and builds its CREATE statement from the
 * key columns, optional INCLUDE columns and optional filter. Converting an instance to string
 * wraps that statement with ScriptHelpers.CreateIndexIfNotExists, keyed by the index name.
 */
#nullable enable

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

public class Index
{
    public string TableName { get; }
    public string[] Columns { get; }
    public string[] IncludeColumns { get; }
    public string? WhereClause { get; }
    public string? CustomIndexName { get; }

    public Index(string tableName, params string[] columns)
    {
        TableName = tableName;
        Columns = columns;
        IncludeColumns = [];
        WhereClause = null;
        CustomIndexName = null;
    }

    public Index(string tableName, string[] columnsGroup, string[]? columnsInclude = null, string? whereExpression = null, string? customIndexName = null)
    {
        TableName = tableName;
        Columns = columnsGroup;
        // A null include list becomes empty, so CreateScript leaves out the INCLUDE clause.
        IncludeColumns = columnsInclude ?? [];
        WhereClause = whereExpression;
        CustomIndexName = customIndexName;
    }

    /// <summary>
    /// Without a custom name, table Orders with columns CustomerId and Date gives
    /// idx_Orders_CustomerId_Date.
    /// </summary>
    public string IndexName => CustomIndexName ?? $"idx_{TableName}_{string.Join("_", Columns)}";

    public string CreateScript
    {
        get
        {
            var script = $"CREATE NONCLUSTERED INDEX {IndexName} ON dbo.{TableName}({string.Join(", ", Columns)})";
            if (IncludeColumns.Length > 0)
            {
                script += $" INCLUDE ({string.Join(", ", IncludeColumns)})";
            }
            // A null or empty filter adds no WHERE clause, so the index is unfiltered.
            if (!string.IsNullOrEmpty(WhereClause))
            {
                script += $" WHERE {WhereClause}";
            }
            return script + ";";
        }
    }

    /// <summary>
    /// Lets an Index be passed wherever a script string is expected.
    /// </summary>
    public static implicit operator string(Index index)
    {
        return ScriptHelpers.CreateIndexIfNotExists(index.IndexName, index.CreateScript);
    }
}
