/*
 * Adds a nullable HasWorkItems column to ARTIK and creates the ArticleWorkItems table. Each
 * statement checks INFORMATION_SCHEMA first, so both can be run again without error.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{

internal class ScriptMethod11202 : BaseScriptMethod
{
    public override int ScriptNumber => 11202;
    public override Version ApplicationVersion => new Version(2, 0, 2202, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    /// <summary>
    /// Lege in <see cref="ScriptCollectionSource"/> fest,
    /// welche SQL-Datei als Datenquelle für dieses Skript dient.
    /// </summary>
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    /// <summary>
    /// Existing ARTIK rows get NULL in the new column because it is nullable and has no default.
    /// </summary>
    private string _alterARTIK = @"IF NOT EXISTS
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ARTIK' AND C.COLUMN_NAME = 'HasWorkItems'
)
BEGIN

ALTER TABLE dbo.ARTIK ADD HasWorkItems BIT NULL

END";

    /// <summary>
    /// The existence test looks for any column of ArticleWorkItems in INFORMATION_SCHEMA.COLUMNS,
    /// which works as a table check. The primary key on I3D is nonclustered, and the clustered
    /// index on (ObjectI3D, ObjectKind) stores the items of one owner together. Deleting a
    /// TicketPattern sets TicketPatternI3D to NULL instead of removing the item. dbo.TicketPattern
    /// must already exist, or CREATE TABLE fails.
    /// </summary>
    private string _createArticleWorkItems = @"IF NOT EXISTS
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ArticleWorkItems'
)
BEGIN
CREATE TABLE dbo.ArticleWorkItems
(
	I3D INT NOT NULL IDENTITY(1,1) CONSTRAINT PK_ArticleWorkItems PRIMARY KEY NONCLUSTERED,
	SortOrder DECIMAL(9,6) NOT NULL,
	ObjectKind INT NOT NULL,
	ObjectI3D INT NOT NULL, 
	Caption NVARCHAR(1000) NOT NULL,
	TextInRTF NVARCHAR(MAX) NULL,
	DurationInHours FLOAT NULL,
	TicketPatternI3D INT NULL CONSTRAINT FK_ArticleWorkItems_TicketPattern FOREIGN KEY REFERENCES dbo.TicketPattern(I3D) ON DELETE SET NULL ON UPDATE CASCADE,
	Price DECIMAL(18,7) NULL,
	PriceIsIncluded BIT NOT NULL,
	BillingArticleI3D INT NULL,
);
CREATE CLUSTERED INDEX CI_ArticleWorkItems ON dbo.ArticleWorkItems(ObjectI3D, ObjectKind);
CREATE INDEX IDX_ArticleWorkItems_I3D ON dbo.ArticleWorkItems(I3D);
END
";

    /// <summary>
    /// Kann genutzt werden um weitere Skripte auszuführen
    /// </summary>
    public override IEnumerable<string> GetSqlQueries()
    {
        // The two statements do not depend on each other, so their order does not matter.
        yield return _alterARTIK;
        yield return _createArticleWorkItems;
    }

}
}
