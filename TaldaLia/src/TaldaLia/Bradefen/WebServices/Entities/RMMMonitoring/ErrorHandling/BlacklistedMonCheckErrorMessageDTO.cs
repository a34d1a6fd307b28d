/*
 * Carries a single error message string about a blacklisted monitoring check.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ErrorHandling
{
    [DataContract]
    public class BlacklistedMonCheckErrorMessageDTO : BaseDTO
    {
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
