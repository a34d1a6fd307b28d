/*
 * Pairs a schema I3D with its customer assignments; the list starts empty, though a deserializer
 * that bypasses constructors leaves it null when it is absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionSchemaDetailsDTO
    {
        [DataMember]
        public int SchemaI3D { get; set; }

        [DataMember]
        public List<ReceiptProvisionSchemaCustomerAssignmentDTO> CustomerAssignments { get; set; } = new List<ReceiptProvisionSchemaCustomerAssignmentDTO>();
    }
}
