/*
 * A saved configuration for the bookkeeping export. It holds target paths per data kind, the
 * chosen export type as an int, adjustment cost centers, accounts and VAT for customer and
 * supplier bookings, a large set of option flags and booking-text overrides, and created/changed
 * audit data. The type is stored as an int and turned into a caption on demand through
 * BookKeepingExportTypesClass. ToString returns Name, so list controls that call ToString show the
 * configuration name.
 */
using System;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    [Serializable]
    public class BookKeepingExportConfiguration : BaseEntity
    {
        public BookKeepingExportConfiguration()
            : base()
        {
            // Every new instance starts with State 1 instead of the int default of 0.
            State = 1;
        }

        public virtual string Name { get; set; }

        public virtual string ExportPathCustomerData { get; set; }

        public virtual string ExportPathCustomerBookingData { get; set; }

        public virtual string ExportPathSupplierData { get; set; }

        public virtual string ExportPathSupplierBookingData { get; set; }

        public virtual string ExportPathCashBook { get; set; }

        public virtual bool ShowExportPathDialog { get; set; }

        /// <summary>
        /// Cast to BookKeepingExportTypes only when read through BookKeepingTypeText, so any int
        /// can be stored here.
        /// </summary>
        public virtual int BookKeepingType { get; set; }

        /// <summary>
        /// Builds a new BookKeepingExportTypesClass on each read. Any value that matches no case in
        /// GetTypeCaption makes this getter throw ArgumentOutOfRangeException, and the None value
        /// returns an empty string.
        /// </summary>
        public virtual string BookKeepingTypeText => new BookKeepingExportTypesClass().GetTypeCaption((BookKeepingExportTypes)BookKeepingType);

        public virtual Data.Entities.Warehousing.CostCenter CustomerBookingAdjustmentCostCenter { get; set; }

        /// <summary>
        /// Nullable account numbers, so an adjustment can be configured without an account.
        /// </summary>
        public virtual int? CustomerBookingAdjustmentRevenueAccount { get; set; }

        public virtual Data.Entities.Warehousing.ValueAddedTax CustomerBookingAdjustmentVAT { get; set; }

        public virtual Data.Entities.Warehousing.CostCenter SupplierBookingAdjustmentCostCenter { get; set; }

        public virtual int? SupplierBookingAdjustmentExpenseAccount { get; set; }

        public virtual Data.Entities.Warehousing.ValueAddedTax SupplierBookingAdjustmentVAT { get; set; }

        public virtual bool DefaultExport { get; set; }

        public virtual bool ExportOnlyCustomersWithSalesInTheSelectedPeriod { get; set; }

        public virtual bool ExportBradefenReceiptNumberAtSupplierReceiptExport { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// Audit fields: a date, an employee and a version string are kept for both creation and
        /// the last change.
        /// </summary>
        public virtual EmployeeCompact CreatedBy { get; set; }

        public virtual string CreatedVersion { get; set; }

        public virtual DateTime ChangedDate { get; set; }

        public virtual EmployeeCompact ChangedBy { get; set; }

        public virtual string ChangedVersion { get; set; }

        public virtual int State { get; set; }

        public virtual string CompanyNumber { get; set; }

        public virtual bool CreateStorageBooking { get; set; }

        public virtual string AdviserNumber { get; set; }

        /// <summary>
        /// Only the length is stored as an int; this class applies it nowhere.
        /// </summary>
        public virtual int ProfitAndLossAccountLength { get; set; }

        public virtual bool UseIndividualBookingTextForCustomerReceipts { get; set; }

        /// <summary>
        /// Paired with the Use flag above, so the text can stay stored while the flag is off.
        /// </summary>
        public virtual string IndividualBookingTextForCustomerReceipts { get; set; }

        public virtual bool UseIndividualBookingTextForSupplierReceipts { get; set; }

        public virtual string IndividualBookingTextForSupplierReceipts { get; set; }

        public virtual bool ExportWithoutFixedInvoiceFlag { get; set; }

        public virtual bool ExportSepaMandateReference { get; set; }

        public virtual bool UseAccountFromDifferentInvoiceAddress { get; set; }

        public virtual bool Export0Invoices { get; set; }

        public virtual bool IsOldCashbookExportActive { get; set; }

        public virtual bool ExportPerformanceDate { get; set; }

        public virtual bool ReceiptsExportAllPositions { get; set; }

        public virtual bool ExportTaxThroughAccountSystems { get; set; }

        public virtual int PaymentOrderProcedure { get; set; }
        public virtual bool FillAddressNumber { get; set; }

        /// <summary>
        /// Nullable, so a configuration can leave the file encoding unset.
        /// </summary>
        public virtual TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports.FileEncoding? FileEncoding { get; set; }

        /// <summary>
        /// Returns null when Name is unset.
        /// </summary>
        public override string ToString() => Name;
    }
}
