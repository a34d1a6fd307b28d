/*
 * Adds three columns to EDI order response, invoice item and invoice head tables, then creates
 * EDIAdditionalArticles, which pairs supplier article codes and descriptions with Bradefen article
 * references. The using lets ScriptCollection name ScriptCollectionSource unqualified.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11218 : BaseScriptMethod
    {
        public override int ScriptNumber => 11218;

        public override Version ApplicationVersion => new Version(2, 0, 2112, 00);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The column additions come first and the table creation last. The new table references
        /// none of these columns, so _create does not rely on them.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("EDIOrderResponseItems", "PartDelivery", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceItems", "AdditionalArticle", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("EDIInvoiceHead", "BradefenDeliveryListI3D", "int", true);
            yield return _create;
        }

        /// <summary>
        /// The guard looks up the name in sys.sysobjects, so any existing object called
        /// EDIAdditionalArticles skips the CREATE. I3D is an identity starting at 1 with step 1 and
        /// is the clustered primary key.
        /// </summary>
        private string _create = @"
if not exists (select 1 from sys.sysobjects where name = 'EDIAdditionalArticles')
CREATE TABLE [dbo].[EDIAdditionalArticles](
	[I3D] [int] IDENTITY(1,1) NOT NULL,
	[SupplierI3D] [int] NULL,
	[SupplierArticleDescription] [nvarchar](100) NULL,
	[BradefenArticleI3D] [int] NULL,
	[BradefenArticleKind] [int] NULL,
	[SupplierArticleCode] [nvarchar](50) NULL,
	[BradefenArticleCode] [nvarchar](50) NULL,
 CONSTRAINT [PK_EDIAdditionalArticles] PRIMARY KEY CLUSTERED 
(
	[I3D] ASC
)
) ON [PRIMARY]
";
    }
}
