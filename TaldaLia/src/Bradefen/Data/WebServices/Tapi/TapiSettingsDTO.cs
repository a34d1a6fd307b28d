/*
 * Four nullable integer prefix and reduction settings. Null means a setting is not set, which
 * stays distinct from 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    public class TapiSettingsDTO
    {
        [DataMember]
        public int? TapiAgencyPrefix { get; set; }

        [DataMember]
        public int? TapiLocalPrefix { get; set; }

        [DataMember]
        public int? TapiCountryPrefix { get; set; }

        [DataMember]
        public int? TapiReduceNumber { get; set; }
    }
}
