/*
 * Holds one RMA history entry of an article: number, quantity, error description, creation and
 * change dates, a TicketI3D value and an integer state.
 */
using System;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement
{
    public class ArticleRmaHistory : BaseEntity
    {
        public int Number { get; set; }
        public DateTime CreationDate { get; set; }
        public int Quantity { get; set; }
        public int ArticleI3D { get; set; }
        public string ErrorDescription { get; set; }
        public DateTime ChangingDate { get; set; }
        public int TicketI3D { get; set; }
        public int State { get; set; }
    }
}
