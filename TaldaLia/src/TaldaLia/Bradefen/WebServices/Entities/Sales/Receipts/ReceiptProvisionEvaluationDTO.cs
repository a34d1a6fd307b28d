/*
 * Reports one evaluated provision line: the customer and the receipt it comes from, the rule
 * values that applied, and the resulting price and provision amounts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class ReceiptProvisionEvaluationDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public DateTime ReceiptDate { get; set; }

        /// <summary>
        /// Receiver, EmployeeI3D, SharePercentage, ProvisionPercentage, Source,
        /// SourceMaterialGroups, Value and Description mirror ReceiptProvisionSchemaItemDTO, except
        /// that EmployeeI3D is non-nullable here and there is no FilterEmployeeI3D.
        /// </summary>
        [DataMember]
        public ReceiptProvisionReceiver Receiver { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public decimal SharePercentage { get; set; }

        [DataMember]
        public decimal ProvisionPercentage { get; set; }

        [DataMember]
        public ReceiptProvisionSource Source { get; set; }

        [DataMember]
        public List<ReceiptProvisionSourceMaterialGroup> SourceMaterialGroups { get; set; }

        [DataMember]
        public ReceiptProvisionValue Value { get; set; }

        /// <summary>
        /// PriceSales and PriceEarnings are nullable beside the non-nullable Price, as are
        /// ProvisionSales and ProvisionEarnings beside Provision, so either partial amount may be
        /// absent while both totals always carry a value.
        /// </summary>
        [DataMember]
        public decimal? PriceSales { get; set; }

        [DataMember]
        public decimal? PriceEarnings { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public decimal? ProvisionSales { get; set; }

        [DataMember]
        public decimal? ProvisionEarnings { get; set; }

        [DataMember]
        public decimal Provision { get; set; }
        
        [DataMember]
        public string Description { get; set; }
    }
}
