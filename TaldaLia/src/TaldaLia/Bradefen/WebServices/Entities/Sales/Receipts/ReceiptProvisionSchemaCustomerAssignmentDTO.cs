/*
 * One customer entry, given by number and name with an optional branch I3D, as listed in
 * ReceiptProvisionSchemaDetailsDTO.CustomerAssignments.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionSchemaCustomerAssignmentDTO
    {
        [DataMember]
        public int CustomerNumber { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }
    }
}
