/*
 * InventoryGroup is a group of an inventory tied to one storage, and it builds its display text
 * from Description and the storage name. InventoryGroup2 refers to its inventory and warehouse by
 * id, holds no storage-name logic, and carries a WillDeleted mark.
 */
using System;
using Bradefen.Data.Entities.Warehousing.StockManagement;

namespace Bradefen.Data.Entities.Storage
{
    [Serializable]
    public class InventoryGroup : BaseEntity
    {
        public virtual bool IsAutoCreated
        {
            get;
            set;
        }
        public virtual Inventory Inventory
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int StorageI3D
        {
            get;
            set;
        }
        public virtual bool IsClosed
        {
            get;
            set;
        }
        public virtual SecondaryStockLight SecondaryStock
        {
            get;
            set;
        }
        /// <summary>
        /// StorageI3D -1 or a missing SecondaryStock mean the main storage. Unlike
        /// InventoryArticle.StorageName, a secondary stock with no description gives an empty
        /// string here.
        /// </summary>
        public virtual string StorageName
        {
            get
            {
                string ret;

                if (SecondaryStock == null
                    || StorageI3D == -1)
                {
                    ret = Inventory.HEADSTORAGE;
                }
                else if (SecondaryStock.Description == null)
                {
                    ret = string.Empty;
                }
                else
                {
                    ret = SecondaryStock.Description;
                }

                return ret;
            }
        }

        /// <summary>
        /// String concatenation turns a null Description into an empty string. Example: Description
        /// null on the main storage gives ", Hauptlager"; "Regal" on a stock described "Keller"
        /// gives "Regal, Keller".
        /// </summary>
        public override string ToString()
        {
            return this.Description + ", " + this.StorageName;
        }

        /// <summary>
        /// Same text as ToString, offered as a property.
        /// </summary>
        public virtual string Text
        {
            get
            {
                return this.ToString();
            }
        }
    }

    public class InventoryGroup2 : BaseEntity
    {
        public virtual bool IsAutoCreated
        {
            get;
            set;
        }
        public virtual int InventoryI3D
        {
            get;
            set;
        }
        public virtual string Description
        {
            get;
            set;
        }
        public virtual int WarehouseI3D
        {
            get;
            set;
        }
        public virtual bool IsClosed
        {
            get;
            set;
        }
        public virtual Bradefen.Data.Entities.Logistics.Warehousing.Stock Warehouse
        {
            get;
            set;
        }

        /// <summary>
        /// Gibt an, ob die Gruppe zukünftig gelöscht wird
        /// </summary>
        public virtual bool WillDeleted
        {
            get;
            set;
        }
    }
}
