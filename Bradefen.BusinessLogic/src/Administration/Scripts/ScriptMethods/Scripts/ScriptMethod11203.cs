/*
 * Creates the ExternalTools table unless a table of that name is already listed in
 * INFORMATION_SCHEMA.TABLES.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

internal class ScriptMethod11203 : BaseScriptMethod
{
    public override int ScriptNumber => 11203;
    public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

    /// <summary>
    /// The check matches TABLE_NAME only and ignores the schema, so a table called ExternalTools in
    /// any schema skips the creation. Every column is NOT NULL with no default. An insert must
    /// therefore supply every value except the identity I3D.
    /// </summary>
    private string _createTableExternalTools = @"
IF NOT EXISTS 
(
    SELECT * 
    FROM INFORMATION_SCHEMA.TABLES T
    WHERE T.TABLE_NAME = 'ExternalTools'
)
BEGIN

CREATE TABLE [dbo].[ExternalTools](
    [I3D] [int] IDENTITY(1,1) NOT NULL,
    [Name] [varchar](200) NOT NULL,
    [Path] [varchar](400) NOT NULL,
    [Location] [varchar](25) NOT NULL,
    [CommandLineArguments] [varchar](400) NOT NULL,
    [SuccessAction] [int] NOT NULL,
    [IsDeactivated] [bit] NOT NULL,
    [CreatedByI3D] INT NOT NULL,
    [CreatedDate] DATETIME2(0) NOT NULL,
    [ChangedBy] INT NOT NULL,
    [ChangedDate] DATETIME2(0) NOT NULL,
    CONSTRAINT [PK_ExternalTools] PRIMARY KEY CLUSTERED ([I3D] ASC)
)

END
";
    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // The script contains a single guarded statement, so running it again is a no-op once the
        // table exists.
        yield return _createTableExternalTools;
    }
}
}
