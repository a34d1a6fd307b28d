/*
 * Data-contract enum of ZUGFeRD invoice variants, with None = 0 meaning no variant.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices
{
    [DataContract]
    public enum ZugferdKind
    {
        [EnumMember]
        None = 0,

        /// <summary>
        /// Members count on from None, so ZUGFeRD_1_0 is 1 and ZUGFeRD_XInvoice_2_3_1 is 5.
        /// </summary>
        [EnumMember]
        ZUGFeRD_1_0,

        [EnumMember]
        ZUGFeRD_XInvoice_1_2,

        [EnumMember]
        ZUGFeRD_XInvoice_2_0,

        [EnumMember]
        ZUGFeRD_XInvoice_2_2,

        [EnumMember]
        ZUGFeRD_XInvoice_2_3_1
    }
}
