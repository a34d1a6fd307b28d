/*
 * Filter criteria for minimal order lookups: id, serial number and customer lists, a flag for one
 * order per customer, and free search text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Order
{
    [DataContract]
    public class OrderMinimalFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> SerialNumbers { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public bool GetOneOrderPerCustomer { get; set; }

        [DataMember]
        public string SearchText { get; set; }

    }
}
