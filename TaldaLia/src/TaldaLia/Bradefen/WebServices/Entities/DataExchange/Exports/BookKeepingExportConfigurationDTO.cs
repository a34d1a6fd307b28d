/*
 * Holds one named bookkeeping export setup. It covers where customer, supplier and cash book files
 * are written, and the adjustment cost centre, account and tax for customer and supplier bookings.
 * It also carries audit stamps and a set of switches that shape the exported content. The filter
 * and request types carry it as Configuration or Settings, so one instance travels with each
 * export call.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.Warehousing;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportConfigurationDTO : BaseDTO
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string ExportPathCustomerData { get; set; }

		[DataMember]
		public string ExportPathCustomerBookingData { get; set; }

		[DataMember]
		public string ExportPathSupplierData { get; set; }

		[DataMember]
		public string ExportPathSupplierBookingData { get; set; }

		[DataMember]
		public string ExportPathCashBook { get; set; }

		[DataMember]
		public bool ShowExportPathDialog { get; set; }

		[DataMember]
		public int BookKeepingType { get; set; }

		[DataMember]
		public string BookKeepingTypeText { get; set; }

		[DataMember]
		public CostCenterDTO CustomerBookingAdjustmentCostCenter { get; set; }

		/// <summary>
		/// Nullable account number, so an unset adjustment account is sent as null rather than 0.
		/// The supplier expense account below follows the same rule.
		/// </summary>
		[DataMember]
		public int? CustomerBookingAdjustmentRevenueAccount { get; set; }

		[DataMember]
		public ValueAddedTaxDTO CustomerBookingAdjustmentVAT { get; set; }

		[DataMember]
		public CostCenterDTO SupplierBookingAdjustmentCostCenter { get; set; }

		[DataMember]
		public int? SupplierBookingAdjustmentExpenseAccount { get; set; }

		[DataMember]
		public ValueAddedTaxDTO SupplierBookingAdjustmentVAT { get; set; }

		[DataMember]
		public bool DefaultExport { get; set; }

		[DataMember]
		public bool ExportOnlyCustomersWithSalesInTheSelectedPeriod { get; set; }

		[DataMember]
		public bool ExportBradefenReceiptNumberAtSupplierReceiptExport { get; set; }

		/// <summary>
		/// The creation and change stamps are plain settable values, and this class sets none of
		/// them itself. An unset DateTime arrives as DateTime.MinValue.
		/// </summary>
		[DataMember]
		public DateTime CreatedDate { get; set; }
		[DataMember]
		public EmployeePreviewDTO CreatedBy { get; set; }
		[DataMember]
		public string CreatedVersion { get; set; }
		[DataMember]
		public DateTime ChangedDate { get; set; }
		[DataMember]
		public EmployeePreviewDTO ChangedBy { get; set; }
		[DataMember]
		public string ChangedVersion { get; set; }
		[DataMember]
		public int State { get; set; }

		[DataMember]
		public string CompanyNumber { get; set; }

		[DataMember]
		public bool CreateStorageBooking { get; set; }

		[DataMember]
		public string AdviserNumber { get; set; }

		/// <summary>
		/// Stored as a plain int, and nothing here checks its range.
		/// </summary>
		[DataMember]
		public int ProfitAndLossAccountLength { get; set; }

		[DataMember]
		public bool UseIndividualBookingTextForCustomerReceipts { get; set; }

		[DataMember]
		public string IndividualBookingTextForCustomerReceipts { get; set; }

		[DataMember]
		public bool UseIndividualBookingTextForSupplierReceipts { get; set; }

		[DataMember]
		public string IndividualBookingTextForSupplierReceipts { get; set; }

		[DataMember]
		public bool ExportWithoutFixedInvoiceFlag { get; set; }

		[DataMember]
		public bool ExportSepaMandateReference { get; set; }

		[DataMember]
		public bool UseAccountFromDifferentInvoiceAddress { get; set; }

		[DataMember]
		public bool Export0Invoices { get; set; }

		[DataMember]
		public bool IsOldCashbookExportActive { get; set; }

		[DataMember]
		public bool ExportPerformanceDate { get; set; }

		[DataMember]
		public bool ReceiptsExportAllPositions { get; set; }

		[DataMember]
		public bool ExportTaxThroughAccountSystems { get; set; }

		[DataMember]
		public int PaymentOrderProcedure { get; set; }

		[DataMember]
		public bool FillAddressNumber { get; set; }

		/// <summary>
		/// Nullable, so a configuration can carry no encoding at all, which is distinct from any
		/// member of FileEncoding.
		/// </summary>
		[DataMember]
		public FileEncoding? FileEncoding { get; set; }

		/// <summary>
		/// Returns Name as is, so a configuration without a name yields null from ToString.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
