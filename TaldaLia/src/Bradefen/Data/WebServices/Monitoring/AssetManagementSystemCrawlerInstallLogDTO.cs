/*
 * Carries a single exception message text across the web service as a serializable data contract.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSystemCrawlerInstallLogDTO : BaseDTO
    {
        [DataMember]
        public string ExceptionMessage {  get; set; }
    }
}
