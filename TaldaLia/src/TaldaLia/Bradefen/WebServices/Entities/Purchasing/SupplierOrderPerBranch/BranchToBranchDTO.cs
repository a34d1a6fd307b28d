/*
 * Carries one source and target branch pair with a decimal PriceSM as a data contract. Unlike most
 * of the DTOs here, it has no base class and no constructor.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Purchasing.SupplierOrderPerBranch
{
    [DataContract]
    public class BranchToBranchDTO
    {
        [DataMember]
        public string BranchSource
        {
            get;
            set;
        }

        [DataMember]
        public string BranchTarget
        {
            get;
            set;
        }

        [DataMember]
        public decimal PriceSM
        {
            get;
            set;
        }
    }
}
