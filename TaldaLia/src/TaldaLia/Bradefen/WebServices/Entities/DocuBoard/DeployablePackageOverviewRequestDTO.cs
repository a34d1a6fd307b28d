using System.Runtime.Serialization;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
    /// <summary>
    /// A package overview query: the filter with the shared paging settings; without IsPaging all matches are read.
    /// </summary>
    [DataContract]
    public class DeployablePackageOverviewRequestDTO : PagingFilter
    {
        [DataMember]
        public DeployablePackageOverviewFilter Filter { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }
}
