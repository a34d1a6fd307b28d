/*
 * Defines one rule of a provision schema: the receiver, optional employee and filter employee
 * I3Ds, share and provision percentages, the source with its material groups, a value and a
 * description.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionSchemaItemDTO : BaseDTO
    {
        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.ReceiptProvisionReceiver Receiver { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? FilterEmployeeI3D { get; set; }

        /// <summary>
        /// SharePercentage and ProvisionPercentage are plain decimals with no range check here, and
        /// the same pair is reported back in ReceiptProvisionEvaluationDTO.
        /// </summary>
        [DataMember]
        public decimal SharePercentage { get; set; }

        [DataMember]
        public decimal ProvisionPercentage { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.ReceiptProvisionSource Source { get; set; }

        [DataMember]
        public List<global::Bradefen.Interfaces.Sales.Receipts.ReceiptProvisionSourceMaterialGroup> SourceMaterialGroups { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.Sales.Receipts.ReceiptProvisionValue Value { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
