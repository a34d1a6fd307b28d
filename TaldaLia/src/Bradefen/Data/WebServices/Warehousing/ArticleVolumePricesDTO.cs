/*
 * Carries one volume-price row for an article: the article and special-arrangement references, a
 * FromAmount threshold, four VK prices plus EVK, EK, list and minimum prices, and one IncomeBase
 * flag per VK level.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class ArticleVolumePricesDTO : BaseDTO
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// State is nullable while the other integers are not, so it is the only one here that can
        /// arrive as "not set"; ArticleI3D and SpecialArrangementsI3D read 0 when unassigned.
        /// </summary>
        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public int SpecialArrangementsI3D { get; set; }

        [DataMember]
        public int FromAmount { get; set; }

        [DataMember]
        public decimal VK1 { get; set; }

        [DataMember]
        public decimal VK2 { get; set; }

        [DataMember]
        public decimal VK3 { get; set; }

        [DataMember]
        public decimal VK4 { get; set; }

        [DataMember]
        public decimal EVK { get; set; }

        /// <summary>
        /// MinimumPrice is decimal? here but a plain decimal in ArticlePreviewDTO, so code moving
        /// values between the two must decide what a null maps to.
        /// </summary>
        [DataMember]
        public decimal? MinimumPrice { get; set; }

        [DataMember]
        public decimal ListPrice { get; set; }

        [DataMember]
        public decimal EK { get; set; }

        /// <summary>
        /// Each IncomeBase flag pairs with the VK price of the same number, for example
        /// Vk3IncomeBase with VK3.
        /// </summary>
        [DataMember]
        public bool Vk1IncomeBase { get; set; }

        [DataMember]
        public bool Vk2IncomeBase { get; set; }

        [DataMember]
        public bool Vk3IncomeBase { get; set; }

        [DataMember]
        public bool Vk4IncomeBase { get; set; }
    }
}
