/*
 * Barcode state enum plus contracts for a barcode and its history entries; a barcode carries its
 * state, creator, serial number, article and optional ids and numbers of related positions and
 * documents, and each history entry records a state, editor, date and text for one barcode.
 */
using System;
using Bradefen.Interfaces.Administration.Employees;
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing
{
    /// <summary>
    /// Statuscodes determine the barcode-state
    /// </summary>
    public enum BarcodeState
    {
        /// <summary>
        /// Members without explicit values count up from the previous one, so None = 0 through
        /// LostAtStocktaking = 10.
        /// </summary>
        None,
        InStock,
        InOrder,
        InDeliveryList,
        InInvoice,
        InRMA,
        InSendBack,
        InRepairInput,
        InRequest,
        InMasterDataList,
        LostAtStocktaking,
        /// <summary>
        /// Explicit 12 skips 11; the following members run up to ManuallyBookedOut = 20.
        /// </summary>
        AssignedToOrder = 12,
        AssignedToDeliveryList,
        AssignedToPickupList,
        AssignedToInvoice,
        AssignedToCreditVoucher,
        ReplacementArticle,
        ExchangedArticle,
        Deactivated,
        ManuallyBookedOut,
        /// <summary>
        /// Skips 21; InStockOrder and AssignedToStockOrder then take 23 and 24.
        /// </summary>
        InIntake = 22,
        InStockOrder,
        AssignedToStockOrder,
        /// <summary>
        /// Skips 25 and 26; ConditionChanged follows as 28.
        /// </summary>
        Scrapped = 27,
        ConditionChanged
    }

    /// <summary>
    /// Related positions, documents, stock and repair are held as nullable ids and numbers, so an
    /// unset one is null rather than 0.
    /// </summary>
    public interface IBarCode2 : IBaseEntity
    {
        BarcodeState State { get; set; }

        int? CreatorI3D { get; set; }

        string CreatorSign { get; set; }

        DateTime? CreationDate { get; set; }

        string Serialnumber { get; set; }
        string Description { get; set; }

        int ArticleI3D { get; set; }

        int? LossStocktakingI3D { get; set; }

        int? SNPartsList { get; set; }

        int? OwnerPositionI3D { get; set; }

        int? OrderPositionI3D { get; set; }

        int? OrderNumber { get; set; }

        int? DeliveryPositionI3D { get; set; }

        int? DeliveryNoteNumber { get; set; }

        int? InvoicePositionI3D { get; set; }

        int? InvoiceNumber { get; set; }

        int? DevicePositionI3D { get; set; }

        int? DeviceHeadNumber { get; set; }

        int? SupplierDeliveryListPositionI3D { get; set; }

        int? StockI3D { get; set; }

        int? RepairNumber { get; set; }

        int? BarcodeConditionI3D { get; set; }

        string ImportedFrom { get; set; }
    }
    
    public interface IBarCodeHistory : IBaseEntity
    {
        /// <summary>
        /// Holds state twice: as a nullable int here and typed as BarcodeState further down.
        /// </summary>
        int? State { get; set; }
        IBarCode2 Barcode { get; set; }
        DateTime Date { get; set; }
        IEmployeePreview Editor { get; set; }
        BarcodeState BarcodeState { get; set; }
        string Text { get; set; }
        int ObjectI3D { get; set; }
        int ObjectNumber { get; set; }
        /// <summary>
        /// Plain int with no rule on it shown here.
        /// </summary>
        int Version { get; set; }
    }
}
