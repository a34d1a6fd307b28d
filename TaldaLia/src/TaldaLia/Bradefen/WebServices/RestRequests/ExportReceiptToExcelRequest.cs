/*
 * Exports one receipt to Excel, naming it by kind and I3D and passing along the export settings
 * object.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.ExcelExport;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ExportReceiptToExcelRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public ReceiptExcelExportSettings ReceiptExport { get; set; }
    }
}
