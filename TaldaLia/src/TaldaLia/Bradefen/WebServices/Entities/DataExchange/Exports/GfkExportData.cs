/*
 * Holds one article's export row: branch, material group, producer, codes and EAN, descriptions,
 * stock, sales volume, price, sales and units. It has no serialization attributes and does not
 * derive from BaseDTO.
 */
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    public class GfkExportData
    {
        public int Branch { get; set; }
        public int MaterialGroupNr { get; set; }
        public string MaterialGroupText { get; set; }
        public string SecondaryMaterialGroup { get; set; }
        public string Producer { get; set; }
        public string ProducerNr { get; set; }
        public string ManufacturerArticleCode { get; set; }
        public string ArtikelCode { get; set; }
        public string EAN { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Quantities use double while money values use Decimal, so arithmetic that mixes them
        /// needs explicit casts.
        /// </summary>
        public double StockQuantity { get; set; }

        public Decimal SalesVolumne { get; set; }
        public Decimal PricePerArticle { get; set; }
        public Decimal Sales { get; set; }
        public string Currency { get; set; }
        public double Volume { get; set; }
        public string PriceUnit { get; set; }
        public string QuantityUnit { get; set; }
        public int ArticleI3D { get; set; }
    }
}
