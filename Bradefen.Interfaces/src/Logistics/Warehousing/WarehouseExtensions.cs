/*
 * Reports a stock as the main warehouse only if it is non-null and has I3D -1; a null stock gives
 * false.
 */
namespace Bradefen.Interfaces.Logistics.Warehousing
{
    public static class WarehouseExtensions
    {
        public static bool IsMainWarehouse(this IStock warehouse)
        {
            return warehouse != null && warehouse.I3D == -1;
        }
    }
}
