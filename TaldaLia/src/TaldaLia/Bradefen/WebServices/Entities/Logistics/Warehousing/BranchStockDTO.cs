/*
 * Data contract that links a branch to a stock, with a default marker held as a nullable integer
 * rather than a boolean.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logistics.Warehousing
{
    [DataContract]
    public class BranchStockDTO : BaseDTO
    {

        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public int? StockI3D { get; set; }

        [DataMember]
        public int? IsDefault { get; set; }
    }
}
