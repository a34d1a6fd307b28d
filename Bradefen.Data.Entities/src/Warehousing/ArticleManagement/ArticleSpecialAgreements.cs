/*
 * Holds a special purchase agreement: text, number, a double purchase price, a validity span from
 * ValidFrom to ValidTo, an integer state, and creation and change dates.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleSpecialAgreements : BaseEntity
    {
        public string Text { get; set; }

        public string Number { get; set; }

        public double SpecialAgreementPurchasePrice { get; set; }

        public DateTime ValidFrom { get; set; }

        public DateTime ValidTo { get; set; }

        public int State { get; set; }

        public DateTime Date { get; set; }

        public DateTime ChangeDate { get; set; }
    }
}
