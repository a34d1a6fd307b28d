/*
 * One counted article line in an inventory, joined to its inventory, group, storage, storage
 * place, employee, barcode and article. Amount keeps its own change tracking: the first value
 * written counts as the load, and later differing values mark the line as changed. Several
 * read-only properties turn the linked objects into display text, with fixed German fallbacks for
 * missing data.
 */
using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Storage
{
    [Serializable]
    public class InventoryArticle : BaseEntity
    {
        /// <summary>
        /// Set by Amount once the load is over; callers can clear it through Changed.
        /// </summary>
        private bool _Changed;
        private double _Amount;
        /// <summary>
        /// Turns true on the first write to Amount and never goes back to false.
        /// </summary>
        private bool _bLoaded;

        /// <summary>
        /// Objekt I3D
        /// </summary>
        public virtual int? ObjectI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Objekt Art
        /// </summary>
        public virtual BradefenObjectKindNumeric? ObjectKind
        {
            get;
            set;
        }

        /// <summary>
        /// Leaves Amount at 0 and the line in its unloaded state, so the next Amount write counts
        /// as the load.
        /// </summary>
        public InventoryArticle()
        {
        }
        public virtual int? StorageI3D
        {
            get;
            set;
        }
        /// <summary>
        /// Only writes through this setter count for Changed; OriginAmount, Expected and the other
        /// amounts are not tracked.
        /// </summary>
        public virtual double Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Equal values change nothing, but the first value set, equal or not, is the load.
                // Example: loaded with 0, then set 5, counts as a change.
                if (_Amount != value)
                {
                    _Amount = value;

                    // The first value is the loaded count and leaves Changed false; each later
                    // differing one sets it. Example: new article, set 5 (loaded), set 7 (changed).
                    if (_bLoaded)
                    {
                        _Changed = true;
                    }
                }

                _bLoaded = true;
            }
        }
        public virtual Inventory Inventory
        {
            get;
            set;
        }

        public virtual StoragePlace StoragePlace
        {
            get;
            set;
        }

        public virtual Data.Entities.EmployeeArea.EmployeeCompact Employee
        {
            get;
            set;
        }
        public virtual Data.Entities.Warehousing.StockManagement.SecondaryStockLight SecondaryStock
        {
            get;
            set;
        }
        public virtual ArticleLight Article
        {
            get;
            set;
        }

        public virtual BarCodeLight Barcode
        {
            get;
            set;
        }
        public virtual InventoryGroup Group
        {
            get;
            set;
        }
        public virtual InventoryArticleCheck InventoryArticleCheck
        {
            get;
            set;
        }
        /// <summary>
        /// Clearing this resets only the flag. The line stays loaded, so the next differing Amount
        /// sets it to true again.
        /// </summary>
        public virtual bool Changed
        {
            get
            {
                return _Changed;
            }
            set
            {
                _Changed = value;
            }
        }
        /// <summary>
        /// Shows the barcode name, or the fixed text "keine" when HasBarcode is false.
        /// </summary>
        public virtual string BarcodeText
        {
            get
            {
                string ret;

                if (HasBarcode)
                {
                    ret = Barcode.Name;
                }
                else
                {
                    ret = "keine";
                }

                return ret;
            }
        }
        /// <summary>
        /// A barcode with I3D 0 or below counts as none, the same as a null Barcode.
        /// </summary>
        public virtual bool HasBarcode =>
            Barcode != null && Barcode.I3D > 0;

        /// <summary>
        /// A null or -1 StorageI3D, or no SecondaryStock, all mean the main storage. Example:
        /// StorageI3D 5 with SecondaryStock null still gives "Hauptlager". A secondary stock with
        /// no description gives "keine Nebenlagerbezeichnung".
        /// </summary>
        public virtual string StorageName
        {
            get
            {
                string ret;

                if (StorageI3D == null
                    || StorageI3D == -1
                    || SecondaryStock == null)
                {
                    ret = Inventory.HEADSTORAGE;
                }
                else if (SecondaryStock.Description == null)
                {
                    ret = "keine Nebenlagerbezeichnung";
                }
                else
                {
                    ret = SecondaryStock.Description;
                }

                return ret;
            }
        }

        /// <summary>
        /// Gives an empty string when no place is linked; a linked place with a null Name still
        /// yields null.
        /// </summary>
        public virtual string StoragePlaceName
        {
            get
            {
                if (StoragePlace == null)
                {
                    return "";
                }
                return StoragePlace.Name;
            }
        }

        /// <summary>
        /// Expects Employee to be set; with Employee null, reading this throws a
        /// NullReferenceException.
        /// </summary>
        public virtual string EmplKurz
        {
            get
            {
                return Employee.ShortSign;
            }
        }
        public virtual bool State
        {
            get; set;
        }

        public virtual int BCState
        {
            get; set;
        }
        public virtual double Expected
        {
            get; set;
        }
        public virtual bool DBState
        {
            get; set;
        }
        public virtual double OriginAmount
        {
            get; set;
        }
        /// <summary>
        /// Not created by the constructor, so it is null until assigned.
        /// </summary>
        public virtual List<ViewBarcode> Barcodes
        {
            get; set;
        }

        public virtual Bradefen.Data.Entities.Warehousing.ArticleUnitGroup ArticleUnitGroup
        {
            get; set;
        }

        public virtual double? OriginalAmountForArticleUnitGroup
        {
            get;
            set;
        }
    }
}
