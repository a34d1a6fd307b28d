/*
 * Data contract for logistics settings: a pick email setting, flags for default receivers, storage
 * and second-stock options, a rebook storage reference and switches that control commission
 * emails. It does not derive from BaseDTO, so it has no base members and holds only the values
 * declared here.
 */
using Bradefen.Interfaces.Logistics.LogisticSettings;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Logistics.LogisticSettings
{
    [DataContract]
    public class LogisticSettingsDTO
    {
        [DataMember]
        public PickSendEmail PickSendEmail { get; set; }
        /// <summary>
        /// The five Reciever flags are separate booleans, so any combination of them can be set at
        /// the same time.
        /// </summary>
        [DataMember]
        public bool StandardOrderReciever { get; set; }
        [DataMember]
        public bool StandardBackOfficeReciever { get; set; }
        [DataMember]
        public bool StandardExternalOfficeReciever { get; set; }
        [DataMember]
        public bool StandardTechnician1Reciever { get; set; }
        [DataMember]
        public bool StandardTechnician2Reciever { get; set; }
        [DataMember]
        public bool ClearStorageSpace { get; set; }
        [DataMember]
        public bool IsTargetStorageMandatory { get; set; }
        /// <summary>
        /// Nullable, so the settings can have no rebook storage.
        /// </summary>
        [DataMember]
        public int? RebookStorage { get; set; }
        [DataMember]
        public bool AutoNewSecondstockArticle { get; set; }
        [DataMember]
        public bool SelfSecondstockPurchasePrice { get; set; }
        [DataMember]
        public bool SendEmailOnlyWhenFullyCommissioned { get; set; }
        [DataMember]
        public bool SendCommissionEmailWhenDirectDelivery { get; set; }
    }
}
