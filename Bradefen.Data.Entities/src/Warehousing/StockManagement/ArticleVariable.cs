/*
 * Describes one variable entry of an article: a number and text, a type code, two class flags and
 * a status code.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    public class ArticleVariable : BaseEntity
    {
        public string Number { get; set; }

        public int ArticleI3D { get; set; }

        public string VariableText { get; set; }

        public int VariableType { get; set; }

        public bool VariableClass1 { get; set; }

        public bool VariableClass2 { get; set; }

        public int Status { get; set; }
    }
}
