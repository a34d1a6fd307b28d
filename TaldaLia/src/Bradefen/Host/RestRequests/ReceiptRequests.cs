/*
 * Request bodies for the receipt endpoints of the REST host. Each class only carries values from a
 * caller to a service method and holds no logic. Every class is a data contract, so under
 * data-contract serialization only properties marked as data members travel over the wire, and a
 * new property needs the attribute too. A receipt is addressed either by a kind plus an integer
 * key, or by a full ReceiptBaseDTO, and the full-report request carries both forms. Nullable
 * properties may arrive as null, so service code that reads them has to handle that case.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Data.WebServices.Sales.Receipts.Projects;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Carries the receipt itself as a DTO rather than a kind and key, plus a report data key, a
    /// report group and a configuration. Here the key and group are plain value types, so they
    /// always hold a value.
    /// </summary>
    [DataContract]
    public class CreateReportPreviewForReceiptRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public int ReportDataI3D { get; set; }

        [DataMember]
        public Guid ReportGroupGuid { get; set; }

        [DataMember]
        public CreateFullReportConfiguration Configuration { get; set; }
    }

    /// <summary>
    /// Has the same two members as GetReceiptForwardedIntoRequest; only the type name tells the two
    /// apart.
    /// </summary>
    [DataContract]
    public class GetReceiptForwardedFromRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }

    [DataContract]
    public class GetReceiptForwardedIntoRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }

    /// <summary>
    /// Unlike the invoice and credit voucher history requests, this one has no customer key.
    /// </summary>
    [DataContract]
    public class GetArticleSupplierInvoiceHistoryRequest
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public bool IncludeClosed { get; set; }

        /// <summary>
        /// Begin and End are nullable, so either bound, or both, may arrive as null.
        /// </summary>
        [DataMember]
        public DateTime? Begin { get; set; }

        [DataMember]
        public DateTime? End { get; set; }
    }

    [DataContract]
    public class GetArticleInvoiceHistoryRequest
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public bool IncludeClosed { get; set; }

        /// <summary>
        /// Nullable, so the request may arrive without a customer key.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public DateTime? Begin { get; set; }

        [DataMember]
        public DateTime? End { get; set; }
    }

    [DataContract]
    public class GetArticleCreditVoucherHistoryRequest
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public bool IncludeClosed { get; set; }

        /// <summary>
        /// Nullable like the invoice history customer key; this class keeps the same member set as
        /// GetArticleInvoiceHistoryRequest.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }
        
        [DataMember]
        public DateTime? Begin { get; set; }
        
        [DataMember]
        public DateTime? End { get; set; }
    }

    [DataContract]
    public class CreateHelpdesksForReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        /// <summary>
        /// Nothing here rejects a null or empty list.
        /// </summary>
        [DataMember]
        public IList<ReceiptHelpdeskInfo> HelpdeskInfos { get; set; }
    }

    [DataContract]
    public class GetHelpdeskInfosForReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }

    [DataContract]
    public class GetReceiptLogsRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }

    #region CreateFullReport

    /// <summary>
    /// Sends both the kind and key and a full Receipt DTO, along with layout items. ReportDataI3D
    /// and ReportGroupGuid are nullable here, while CreateReportPreviewForReceiptRequest declares
    /// them as non-nullable.
    /// </summary>
    [DataContract]
    public class CreateFullReportForReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
       
        [DataMember]
        public IList<ReceiptProjectLayoutItemDTO> LayoutItems { get; set; }

        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public ReportAction ReportAction { get; set; }

        [DataMember]
        public int? ReportDataI3D { get; set; }

        [DataMember]
        public Guid? ReportGroupGuid { get; set; }

        /// <summary>
        /// A plain flag, so it is false when the caller leaves it unset.
        /// </summary>
        [DataMember]
        public bool AddReportPdfToReceiptDocuments { get; set; }

        [DataMember]
        public CreateFullReportConfiguration Configuration { get; set; }
    }

    #endregion

    #region CreateNewReceipt

    [DataContract]
    public class CreateNewReceiptRequest
    {
        /// <summary>
        /// A list of timer keys; this class does not check it for null, empty or duplicate entries.
        /// </summary>
        [DataMember]
        public IList<int> HelpdeskTimerI3Ds { get; set; }

        [DataMember]
        public TimerBillingSettingsDTO Settings { get; set; }
    }

    #endregion

    [DataContract]
    public class SaveReceiptTemplateFolderRequest
    {
        /// <summary>
        /// Both the key and the parent folder key are nullable, so either may arrive as null.
        /// </summary>
        [DataMember]
        public int? I3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? ParentFolderI3D { get; set; }

        /// <summary>
        /// Raw icon bytes; no size or format check is made here.
        /// </summary>
        [DataMember]
        public byte[] IconAsPng { get; set; }
    }
}
