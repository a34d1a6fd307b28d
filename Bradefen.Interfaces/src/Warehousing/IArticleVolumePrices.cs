/*
 * One volume price tier for an article and special arrangement: from a minimum amount, four sale
 * prices with income base flags, plus EVK, minimum, list and EK prices.
 */
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing
{
    public interface IArticleVolumePrices
    {
        int ArticleI3D { get; set; }

        int SpecialArrangementsI3D { get; set; }

        /// <summary>
        /// Whole-number threshold at which this tier starts to apply.
        /// </summary>
        int FromAmount { get; set; }

        decimal VK1 { get; set; }

        decimal VK2 { get; set; }

        decimal VK3 { get; set; }

        decimal VK4 { get; set; }

        decimal EVK { get; set; }

        decimal MinimumPrice { get; set; }

        decimal ListPrice { get; set; }

        decimal EK { get; set; }

        /// <summary>
        /// One flag for each of the four VK prices.
        /// </summary>
        bool Vk1IncomeBase { get; set; }

        bool Vk2IncomeBase { get; set; }

        bool Vk3IncomeBase { get; set; }

        bool Vk4IncomeBase { get; set; }
    }
}
