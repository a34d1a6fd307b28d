/*
 * Holds three flags, all false on a new instance, with no serialization attributes.
 */
namespace Bradefen.Interfaces.Purchasing.TravelExpense
{
    public class TravelExpenseCategoryFilter
    {
        public bool OnlyActive { get; set; }

        public bool WithoutIcon { get; set; }

        public bool OnlyDeactivated { get; set; }
    }
}
