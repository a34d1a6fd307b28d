/*
 * Personalization settings: background and logo images as raw byte arrays, a title bar caption,
 * and a company color string whose format this type does not fix.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteOnline
{
    [DataContract]
    public class RiverSuiteOnlinePersonalizationSettingsDTO : BaseDTO
    {
        [DataMember]
        public byte[] RsoBackground { get; set; }

        [DataMember]
        public string RsoTitleBarCaption { get; set; }

        [DataMember]
        public string CompanyColor { get; set; }

        [DataMember]
        public byte[] CompanyLogo { get; set; }
    }
}
