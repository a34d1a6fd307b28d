namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    /// Represents storage place interface
    public interface IStoragePlace
    {
        int I3D { get; set; }

        string Description { get; set; }

        string Name { get; set; }

        /// Storage I3D (lager)
        int? StorageI3D { get; set; }

        /// <summary>
        /// State of the place, stored as an int.
        /// </summary>
        int State { get; set; }
    }
}
