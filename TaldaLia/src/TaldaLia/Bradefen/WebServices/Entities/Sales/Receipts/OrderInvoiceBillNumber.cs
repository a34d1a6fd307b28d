/*
 * Links a bill number string to an order through OrderI3D, with its own I3D and a DocDirI3D; every
 * member except the string is a non-nullable int.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class OrderInvoiceBillNumber
    {
        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public int OrderI3D { get; set; }

        [DataMember]
        public string BillNumber { get; set; }

        [DataMember]
        public int DocDirI3D { get; set; }
    }
}
