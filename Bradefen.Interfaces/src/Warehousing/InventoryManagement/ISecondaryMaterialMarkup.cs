/*
 * Mirrors IMaterialMarkup field for field, but links each row to a secondary material group
 * through SecondaryMaterialGroupI3D; ISecondaryMaterialGroup.MaterialMarkups exposes these rows.
 */
namespace Bradefen.Interfaces.Warehousing.InventoryManagement
{
    /// Represents the secondary material markup interface
    public interface ISecondaryMaterialMarkup
    {
        int SecondaryMaterialGroupI3D { get; set; }

        double TillEk { get; set; }

        double Vk1Procent { get; set; }

        double Vk2Procent { get; set; }

        double Vk3Procent { get; set; }

        double Vk4Procent { get; set; }

        /// <summary>
        /// Nullable, so the EVK markup can stay unset while the other percentages always hold a
        /// value.
        /// </summary>
        double? MarkupEVKProcent { get; set; }

        double MarkupMinPriceProcent { get; set; }
    }
}
