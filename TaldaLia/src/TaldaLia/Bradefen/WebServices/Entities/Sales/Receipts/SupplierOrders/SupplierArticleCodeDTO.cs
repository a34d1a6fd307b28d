/*
 * Groups the codes an article has for one supplier (EAN, manufacturer code, supplier code) with
 * that supplier's id into a single serializable record.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.SupplierOrders
{
    [DataContract]
    public class SupplierArticleCodeDTO
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public string EAN { get; set; }

        [DataMember]
        public string ManufacturerCode { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }
    }
}
