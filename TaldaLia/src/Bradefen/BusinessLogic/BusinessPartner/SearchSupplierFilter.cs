/*
 * Supplier search criteria as a data contract, so only the three DataMember properties are
 * serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.BusinessPartner
{
    [DataContract]
    public class SearchSupplierFilter
    {
        [DataMember]
        public int? SupplierI3D { get; set; }
        
        /// <summary>
        /// A list of supplier keys next to the single SupplierI3D; it is null unless set.
        /// </summary>
        [DataMember]
        public IList<int> SupplierI3Ds { get; set; }
        
        [DataMember]
        public bool? IsCreditor { get; set; }
    }
}
