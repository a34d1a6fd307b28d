/*
 * Holds click billing settings as a data contract that does not derive from BaseDTO. The three
 * template members are plain strings. ReasonForMeterOutputMandatory and
 * ViewArticleToNoBilledCounter are booleans that stay false when absent from a message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts.Settings
{
    [DataContract]
    public class ClickBillingSettingsDTO
    {
        [DataMember]
        public int OldCounterStateDay { get; set; }

        [DataMember]
        public bool ReasonForMeterOutputMandatory { get; set; }

        [DataMember]
        public string DeviceHeadTemplate { get; set; }

        [DataMember]
        public string BilledCounterTemplate { get; set; }

        [DataMember]
        public bool ViewArticleToNoBilledCounter { get; set; }

        [DataMember]
        public string NoBilledCounterTemplate { get; set; }

        [DataMember]
        public string NewCounterScoreGrund { get; set; }
    }
}
