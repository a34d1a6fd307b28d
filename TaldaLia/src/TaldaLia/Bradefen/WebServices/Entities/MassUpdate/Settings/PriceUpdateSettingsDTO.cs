/*
 * Holds four nullable flags for a price mass update: whether Ek and Vk prices on receipts are
 * updated, and whether articles or receipts are the target. Null is a third state distinct from
 * false.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MassUpdate.Settings
{
    [DataContract()]
    public class PriceUpdateSettingsDTO : BaseDTO
    {
        [DataMember()]
        public Boolean? UpdateEkForReceipt { get; set; }

        [DataMember()]
        public Boolean? UpdateVkForReceipt { get; set; }

        [DataMember()]
        public Boolean? IsArticleUpdate { get; set; }

        [DataMember()]
        public Boolean? IsReceiptUpdate { get; set; }
    }
}
