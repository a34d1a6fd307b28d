/*
 * Holds a company logo as raw bytes together with a flag that switches its use on or off.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomSettings
{
    [DataContract]
    public class CustomRiverSuiteDesignSettingsDTO : BaseDTO
    {
        [DataMember]
        public byte[] CustomCompanyLogo { get; set; }
        [DataMember]
        public bool UseCustomCompanyLogo { get; set; }
    }
}
