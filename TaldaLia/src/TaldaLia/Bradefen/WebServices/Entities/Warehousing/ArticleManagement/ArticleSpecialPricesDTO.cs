/*
 * Carries one special-price record over the service data contract and, through [Serializable],
 * binary serialization too; besides the BaseDTO members it holds a validity window, a customer
 * reference and two preformatted display strings.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    [DataContract]
    [Serializable()]
    public class ArticleSpecialPricesDTO : BaseDTO
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public Int32 Base { get; set; }

        [DataMember]
        public Double Addition { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo are non-nullable, so an unset bound travels as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime ValidFrom { get; set; }

        [DataMember]
        public DateTime ValidTo { get; set; }

        [DataMember]
        public String Comment { get; set; }

        [DataMember]
        public Int32 CustomerI3D { get; set; }

        [DataMember]
        public String Kind { get; set; }

        [DataMember]
        public String SpecialPricesCalculationDispayFormat { get; set; }

        [DataMember]
        public String PriceDisplayString { get; set; }
    }
}
