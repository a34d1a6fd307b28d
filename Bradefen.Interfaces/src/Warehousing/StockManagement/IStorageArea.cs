/*
 * Describes a storage area by identity, state and short and long descriptions, referencing an
 * IStoragePlace through StorageLocation.
 */
namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    /// Represents storage area interface
    public interface IStorageArea
    {
        int I3D { get; set; }

        int State { get; set; }

        string ShortDescription { get; set; }

        string Description { get; set; }

        IStoragePlace StorageLocation { get; set; }
    }
}
