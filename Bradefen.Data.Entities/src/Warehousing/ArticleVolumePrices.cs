/*
 * Holds one volume price row for an article and special arrangement id, exposing it through
 * IArticleVolumePrices on top of DBEntity.
 */
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Warehousing
{
    public class ArticleVolumePrices : DBEntity, IArticleVolumePrices
    {
        public virtual int ArticleI3D { get; set; }
        public virtual int SpecialArrangementsI3D { get; set; }
        /// <summary>
        /// FromAmount is the int threshold of this row. All prices are decimal, so they avoid
        /// binary floating-point rounding.
        /// </summary>
        public virtual int FromAmount { get; set; }
        public virtual decimal VK1 { get; set; }
        public virtual decimal VK2 { get; set; }
        public virtual decimal VK3 { get; set; }
        public virtual decimal VK4 { get; set; }
        public virtual decimal EVK { get; set; }
        public virtual decimal MinimumPrice { get; set; }
        public virtual decimal ListPrice { get; set; }
        public virtual decimal EK { get; set; }
        /// <summary>
        /// Each of VK1 to VK4 has a matching bool flag here. The four flags are independent, so any
        /// subset may be true.
        /// </summary>
        public virtual bool Vk1IncomeBase { get; set; }
        public virtual bool Vk2IncomeBase { get; set; }
        public virtual bool Vk3IncomeBase { get; set; }
        public virtual bool Vk4IncomeBase { get; set; }
    }
}
