/*
 * Holds dunning configuration: for each of three levels, the days after which it applies, its
 * color, whether it is shown, its text and its fees; plus default interest, an optional payment
 * tolerance, an optional level after which customer assets are locked, and the text variables
 * offered for customer and advisor emails.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.Invoices.Dunning
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Bradefen.Data.WebServices.ImageFactory.WebsuiteImages;
    using global::Bradefen.Data.WebServices.TextModuleArea;
    using global::Bradefen.Interfaces.Sales.Receipts.Invoices.Dunning;

    [DataContract]
    public class DunningSettingsDTO
    {
        /// <summary>
        /// Nullable, so the absence of a locking level can be sent, which a plain enum member could
        /// not express.
        /// </summary>
        [DataMember]
        public DunningLevel? LockCustomerAssetsAfterLevel { get; set; }

        /// <summary>
        /// Nullable as well, so a null tolerance stays distinct from zero days.
        /// </summary>
        [DataMember]
        public int? PaymentToleranceInDays { get; set; }

        [DataMember]
        public int Level1AfterDays { get; set; }

        [DataMember]
        public ColorDTO Level1Color { get; set; }

        [DataMember]
        public bool ShowLevel1 { get; set; }

        [DataMember]
        public string Level1Text { get; set; }

        [DataMember]
        public decimal Level1Fees { get; set; }

        [DataMember]
        public int Level2AfterDays { get; set; }

        [DataMember]
        public ColorDTO Level2Color { get; set; }

        [DataMember]
        public bool ShowLevel2 { get; set; }

        [DataMember]
        public string Level2Text { get; set; }

        [DataMember]
        public decimal Level2Fees { get; set; }

        [DataMember]
        public int Level3AfterDays { get; set; }

        [DataMember]
        public ColorDTO Level3Color { get; set; }

        [DataMember]
        public bool ShowLevel3 { get; set; }

        [DataMember]
        public string Level3Text { get; set; }

        [DataMember]
        public decimal Level3Fees { get; set; }

        [DataMember]
        public decimal DefaultInterest { get; set; }

        [DataMember]
        public List<TextVariable> CustomerEmailTextVariables { get; set; }

        [DataMember]
        public List<TextVariable> AdvisorEmailTextVariables { get; set; }
    }
}
