/*
 * Carries an article price with an effective date range, together with its distributor,
 * manufacturer and source details, as a serializable data contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing
{
    [DataContract]
    public class ActionPriceDTO : BaseDTO
    {
        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public double Price { get; set; }

        [DataMember]
        public string Distributor { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset bound is DateTime.MinValue, and nothing checks
        /// that EffectiveFrom comes before EffectiveUntil.
        /// </summary>
        [DataMember]
        public DateTime EffectiveFrom { get; set; }

        [DataMember]
        public DateTime EffectiveUntil { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public int EditorI3D { get; set; }

        [DataMember]
        public int EDI_I3D { get; set; }

        [DataMember]
        public string Availability { get; set; }

        /// <summary>
        /// Held as a double like Price, so its values are binary floating point rather than
        /// decimal.
        /// </summary>
        [DataMember]
        public double VK { get; set; }

        [DataMember]
        public string CreditorCode { get; set; }

        /// <summary>
        /// Kept as a raw int; no enum constrains its values.
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string DistID { get; set; }
    }
}
