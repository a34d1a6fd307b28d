/*
 * Pairs an ArticleImportProperty with the text of its value expression.
 */
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class ArticleImportMapping : BaseEntity
    {
        public ArticleImportProperty Property { get; set; }

        public string ValueExpression { get; set; }
    }
}
