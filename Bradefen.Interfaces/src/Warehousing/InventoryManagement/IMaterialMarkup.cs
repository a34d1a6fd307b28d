/*
 * Declares one markup row linked to a material group by MaterialGroupI3D, with percentages for the
 * four Vk levels, EVK and minimum price; IMaterialGroup.MaterialMarkups lists these rows.
 */
namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    /// Interface for material markup
    public interface IMaterialMarkup
    {
        int MaterialGroupI3D { get; set; }

        double TillEk { get; set; }

        double Vk1Procent { get; set; }

        double Vk2Procent { get; set; }

        double Vk3Procent { get; set; }

        double Vk4Procent { get; set; }

        /// <summary>
        /// Nullable, unlike the other percentages, so a row may leave the EVK markup unset.
        /// </summary>
        double? MarkupEVKProcent { get; set; }

        double MarkupMinPriceProcent { get; set; }
    }
}
