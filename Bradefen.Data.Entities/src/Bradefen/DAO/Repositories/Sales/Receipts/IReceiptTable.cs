using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.DAO.Repositories.Sales.Receipts
{
    /// <summary>
    /// Provides a mechanism to be able to use <see cref="ReceiptTableAssetsRepository"/>
    /// </summary>
    public interface IReceiptTable
    {
        /// <summary>
        /// Primary key of the document
        /// </summary>
        int I3D { get; }

        /// <summary>
        /// Returns the items from receipt table
        /// </summary>
        IList<BaseEntity> GetReceiptItems();


        /// <summary>
        /// Takes an item out of the receipt table; the entity is expected to be one of those
        /// returned by GetReceiptItems.
        /// </summary>
        void RemoveItem(BaseEntity entity);
    }
}
