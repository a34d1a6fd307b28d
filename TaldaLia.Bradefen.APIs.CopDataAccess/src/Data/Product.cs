using System;

namespace TaldaLia.Bradefen.APIs.CopDataAccess.Data
{
    /// <summary>
    /// Represents C+P Product.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Product Id.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Product Description.
        /// </summary>
        public Description Description { get; set; }
        /// <summary>
        /// Product Image Uri.
        /// </summary>
        public string ImageUri { get; set; }
        /// <summary>
        /// Product Datasheet Uri.
        /// </summary>
        public string SheetUri { get; set; }
        /// <summary>
        /// Product Pdf Uri.
        /// </summary>
        public string PdfUri { get; set; }
        /// <summary>
        /// Product Weight in g.
        /// </summary>
        public double? Weight { get; set; }
        /// <summary>
        /// Product Hight in mm.
        /// </summary>
        public double? Height { get; set; }
        /// <summary>
        /// Product Width in mm.
        /// </summary>
        public double? Width { get; set; }
        /// <summary>
        /// Product Length in mm.
        /// </summary>
        public double? Length { get; set; }
        /// <summary>
        /// Related products count.
        /// </summary>
        public int RelatedCount { get; set; }
        /// <summary>
        /// Product Group with secondary groups.
        /// </summary>
        public Group Group { get; set; }
        /// <summary>
        /// Product manufacturer.
        /// </summary>
        public Manufacturer Manufacturer { get; set; }
        /// <summary>
        /// Product manufacturer code.
        /// </summary>
        public string ManufacturerCode { get; set; }
        /// <summary>
        /// Product EAN Code.
        /// </summary>
        public string EAN { get; set; }
        /// <summary>
        /// Product price.
        /// </summary>
        public Price Price { get; set; }
    }
}
