/*
 * XML settings for an offer import, tied to one ImportSettingsI3D: the XML import kind, the sum
 * calculation field, and the node names for the root, the offer positions and the sub-positions.
 * Here the kind and both flags cannot be null.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

namespace Bradefen.Data.WebServices.Sales.Receipts.Offers.ImportSettings
{
    [DataContract]
    public class OfferImportXmlDTO
    {
        [DataMember]
        public int ImportSettingsI3D { get; set; }
        [DataMember]
        public XmlImportKinds XmlImportKind { get; set; }
        [DataMember]
        public string SumCalcField { get; set; }
        [DataMember]
        public string RootNode { get; set; }
        [DataMember]
        public string OfferPositionNode { get; set; }
        [DataMember]
        public string SubPositionNode { get; set; }
        [DataMember]
        public bool ConcatVendorCode { get; set; }
        /// <summary>
        /// Boolean is the same type as bool, so this flag defaults to false when unset.
        /// </summary>
        [DataMember]
        public Boolean OnlyNewAndAddImport { get; set; }
    }
}
