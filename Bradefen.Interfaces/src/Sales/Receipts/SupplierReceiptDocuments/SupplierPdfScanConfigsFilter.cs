/*
 * Data contract filtering PDF scan configurations by configuration and supplier identifier lists
 * and receipt kinds, plus a WithoutExamplePdfs flag defaulting to false.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments
{
    [DataContract]
    public class SupplierPdfScanConfigsFilter
    {
        [DataMember]
        public IList<int> SupplierPdfScanConfigsI3Ds { get; set; }

        [DataMember]
        public IList<int> SupplierI3Ds { get; set; }

        [DataMember]
        public bool WithoutExamplePdfs { get; set; }

        [DataMember]
        public IList<SupplierPdfScanConfigsReceiptKind> Kinds { get; set; }
    }
}
