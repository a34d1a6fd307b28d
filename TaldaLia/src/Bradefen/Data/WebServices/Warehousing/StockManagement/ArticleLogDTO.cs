/*
 * One log entry for an article: the employee and date, a message, the value before and after as
 * text, the stock concerned, the change in amount and an optional kind.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Logistics.Warehousing;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
    [DataContract]
    public class ArticleLogDTO : BaseDTO
    {
        [DataMember]
        public ArticlePreviewDTO Article { get; set; }
        [DataMember]
        public EmployeePreviewDTO Employee { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string OldValue { get; set; }
        [DataMember]
        public string NewValue { get; set; }
        /// <summary>
        /// AmountDifference is a non-nullable decimal, so an unset difference arrives as 0.
        /// </summary>
        [DataMember]
        public decimal AmountDifference { get; set; }
        /// <summary>
        /// Kind uses an enum from the entity layer and is nullable, so it may be missing.
        /// </summary>
        [DataMember]
        public Bradefen.Data.Entities.Warehousing.StockManagement.ArticleLogKind? Kind { get; set; }
        [DataMember]
        public StockDTO Stock { get; set; }
    }
}
