/*
 * Records one logged event on an article: the employee and date, a message with old and new values
 * as text, the quantity difference as decimal, an optional kind and the affected stock. The
 * article and employee are held through compact interfaces.
 */
namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    using System;
    using Bradefen.Interfaces.Administration.Employees;
    using Bradefen.Interfaces.Warehousing;
    using Bradefen.Interfaces.Logistics.Warehousing;

    public class ArticleLog : BaseEntity
    {
        public ArticleLog()
        {
        }

        public virtual IArticleCompact Article { get; set; }

        public virtual IEmployeePreview Employee { get; set; }

        public virtual DateTime? Date { get; set; }

        public virtual string Message { get; set; }

        public virtual string OldValue { get; set; }

        public virtual string NewValue { get; set; }

        public virtual decimal AmountDifference { get; set; }

        public virtual ArticleLogKind? Kind { get; set; }

        public virtual IStock Stock { get; set; }
    }
}
