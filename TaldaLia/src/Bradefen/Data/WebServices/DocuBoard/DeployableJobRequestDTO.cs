using System.Runtime.Serialization;
using Bradefen.Common;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// A deployable job query: the filter with the shared paging settings; without IsPaging all matches are read.
    /// </summary>
    [DataContract]
    public class DeployableJobRequestDTO : PagingFilter
    {
        [DataMember]
        public DeployableJobFilter Filter { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }
}
