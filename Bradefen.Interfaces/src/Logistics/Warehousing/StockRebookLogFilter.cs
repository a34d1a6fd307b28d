/*
 * Holds optional stock rebooking log criteria: one article I3D and a from-to date range.
 */
using System;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public class StockRebookLogFilter
    {
        public int? ArticleI3D { get; set; }

        public DateTime? DateBetweenFrom { get; set; }

        public DateTime? DateBetweenTo { get; set; }
    }
}
