using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// A deployable job query: the filter with flat paging settings; without IsPaging all matches are read.
    /// </summary>
    [DataContract]
    public class DeployableJobRequestDTO
    {
        [DataMember]
        public DeployableJobFilter Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public bool SortDescending { get; set; }

        [DataMember]
        public string SortOrderColumn { get; set; }

        [DataMember]
        public bool IsPaging { get; set; }
    }
}
