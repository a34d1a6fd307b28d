/*
 * Gives a compact serial-number view for lists: barcode and description, article code and texts,
 * and the number and date of the ware head and invoice head documents.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices;
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class SerialNumberPreviewDTO : BaseDTO
    {
        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Each head number is paired with a nullable date, so a serial with no such document
        /// carries null for both.
        /// </summary>
        [DataMember]
        public int? WareHeadNumber { get; set; }

        [DataMember]
        public DateTime? WareHeadDate { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public int? InvoiceHeadNumber { get; set; }

        [DataMember]
        public DateTime? InvoiceHeadDate { get; set; }
    }
}
