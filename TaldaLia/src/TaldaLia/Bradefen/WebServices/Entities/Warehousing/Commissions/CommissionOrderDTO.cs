using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class CommissionOrderDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Commission Number.
        /// </summary>
        [DataMember]
        public int Number { get; set; }

        /// <summary>
        /// Gets or sets the Commission CustomerI3D.
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the Commission DeliveryConditionI3D.
        /// </summary>
        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        /// <summary>
        /// Gets or sets the Commission DeliveryConditionText.
        /// </summary>
        [DataMember]
        public string DeliveryConditionText { get; set; }

        /// <summary>
        /// Gets or sets the Commission BranchI3D.
        /// </summary>
        [DataMember]
        public int BranchI3D { get; set; }

        /// <summary>
        /// Gets or sets the Commission BranchName.
        /// </summary>
        [DataMember]
        public string BranchName { get; set; }

        /// <summary>
        /// Gets or sets the Commission Date.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the Commission PreparationDate.
        /// </summary>
        [DataMember]
        public DateTime? PreparationDate { get; set; }

        /// <summary>
        /// Gets or sets the Commission DeliveryDate.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the Commission Receiver.
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }

        /// <summary>
        /// Gets or sets the Commission DeliveryAddress.
        /// </summary>
        [DataMember]
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// Gets or sets the Commission CreatedByI3D.
        /// </summary>
        [DataMember]
        public int? CreatedByI3D { get; set; }

        /// <summary>
        /// Gets or sets the Commission CreatedByShortSign.
        /// </summary>
        [DataMember]
        public string CreatedByShortSign { get; set; }

        /// <summary>
        /// Gets or sets the Commission IsDirectDeliveryPossible
        /// </summary>
        [DataMember]
        public bool IsDirectDeliveryPossible { get; set; }

        /// <summary>
        /// Gets or sets the Commission PartialDelivery
        /// </summary>
        [DataMember]
        public bool IsPartialDeliveryPossible { get; set; }

        /// <summary>
        /// Gets or sets the Commission IsOrderConsignmentComplete
        /// </summary>
        [DataMember]
        public bool IsOrderConsignmentComplete { get; set; }

        /// <summary>
        /// Gets or sets the Commission IsOrderPartialConsignmentComplete
        /// </summary>
        [DataMember]
        public bool IsOrderConsignmentPartialComplete { get; set; }

        /// <summary>
        /// Gets or sets the Commission IsReadyForConsignment
        /// </summary>
        [DataMember]
        public bool IsReadyForConsignment { get; set; }

        /// <summary>
        /// Gets or sets the Commission IsOrderCommissioned
        /// </summary>
        [DataMember]
        public bool IsOrderCommissioned { get; set; }

        /// <summary>
        /// Gets or sets the Commission PurchaseOrderNumber
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the Commission ProjectNumber
        /// </summary>
        [DataMember]
        public string ProjectNumber { get; set; }

        /// <summary>
        /// Gets or sets the Commission ConcurrencyControlGuid
        /// </summary>
        [DataMember]
        public Guid ConcurrencyControlGuid { get; set; }

        /// <summary>
        /// Gets or sets the Commission Information
        /// </summary>
        [DataMember]
        public string Information { get; set; }

        /// <summary>
        /// Gets or sets the Commission ReceiptUserState
        /// </summary>
        [DataMember]
        public string ReceiptUserStateCaption { get; set; }

        /// <summary>
        /// Gets or sets the Commission LockUser
        /// </summary>
        [DataMember]
        public string LockUser { get; set; }

        #endregion
    }
}
