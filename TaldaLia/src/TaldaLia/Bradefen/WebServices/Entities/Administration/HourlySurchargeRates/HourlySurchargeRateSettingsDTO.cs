/*
 * Global hourly surcharge rate settings: a GlobalHourlySurchargeRateI3D, an alternative article
 * text and the TextVariable list that goes with that text.
 */
using Bradefen.Data.WebServices.TextModuleArea;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.HourlySurchargeRates
{
    [DataContract]
    public class HourlySurchargeRateSettingsDTO
    {
        [DataMember]
        public int GlobalHourlySurchargeRateI3D { get; set; }

        [DataMember]
        public string AlternativeArticleText { get; set; }

        [DataMember]
        public List<TextVariable> AlternativeArticleTextVariables { get; set; }
    }
}
