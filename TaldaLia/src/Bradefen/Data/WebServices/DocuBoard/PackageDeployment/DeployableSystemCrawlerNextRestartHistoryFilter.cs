using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment
{
    /// <summary>
    /// Query filter for the history of restart jobs; a null or empty list matches every entry.
    /// </summary>
    [DataContract]
    public class DeployableSystemCrawlerNextRestartHistoryFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> NextRestartJobI3Ds { get; set; }
    }
}
