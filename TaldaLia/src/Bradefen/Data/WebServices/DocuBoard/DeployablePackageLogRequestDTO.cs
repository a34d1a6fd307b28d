using System.Runtime.Serialization;
using Bradefen.Common;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// A deployable package log query: the filter with the shared paging settings; without IsPaging all matches are read.
    /// </summary>
    [DataContract]
    public class DeployablePackageLogRequestDTO : PagingFilter
    {
        [DataMember]
        public DeployablePackageLogFilter Filter { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }
}
