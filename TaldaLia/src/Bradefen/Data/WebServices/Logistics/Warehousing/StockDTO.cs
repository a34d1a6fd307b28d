/*
 * Two warehousing data contracts. StockDTO describes one stock by number, caption, two flags, cost
 * center, bookkeeping account and kind. StockRebookLogDTO records one rebooking of an article
 * between stocks. The log nests full StockDTO objects for source and target, plus storage areas
 * and places reached through the StockManagement alias.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Logistics.Warehousing;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;
using StockManagement = Bradefen.Data.WebServices.Warehousing.StockManagement;

namespace Bradefen.Data.WebServices.Logistics.Warehousing
{
    [DataContract]
    public class StockDTO : BaseDTO
    {
        #region Properties

        [DataMember] public Int32 Number { get; set; }
        [DataMember] public String Caption { get; set; }
        [DataMember] public Boolean IsActive { get; set; }
        [DataMember] public Boolean IsOwnPurchasePriceActive { get; set; }
        /// <summary>
        /// An id here, not a nested cost center object.
        /// </summary>
        [DataMember] public Int32 CostCenterI3D { get; set; }
        [DataMember] public String BookKeepingAccount { get; set; }
        [DataMember] public StockKind Kind { get; set; }

        #endregion
    }


    [DataContract]
    public class StockRebookLogDTO : BaseDTO
    {
        #region Properties

        [DataMember] public Int32 ArticleI3D { get; set; }
        [DataMember] public DateTime Date { get; set; }
        /// <summary>
        /// Uses the preview employee shape, not the full EmployeeDTO.
        /// </summary>
        [DataMember] public EmployeePreviewDTO Employee { get; set; }
        [DataMember] public StockDTO FromStore { get; set; }
        [DataMember] public StockDTO ToStore { get; set; }
        /// <summary>
        /// Double, so the amount and purchase prices are binary floating point rather than decimal.
        /// </summary>
        [DataMember] public Double Amount { get; set; }
        [DataMember] public Double OldPurchasePrice { get; set; }
        [DataMember] public Double NewPurchasePrice { get; set; }
        [DataMember] public StockManagement.StorageAreaDTO FromStoreArea { get; set; }
        [DataMember] public StockManagement.StoragePlaceDTO FromStorePlace { get; set; }

        [DataMember]
        public StockManagement.StorageAreaDTO ToStoreArea { get; set; }
        [DataMember] public StockManagement.StoragePlaceDTO ToStorePlace { get; set; }

        #endregion
    }
}
