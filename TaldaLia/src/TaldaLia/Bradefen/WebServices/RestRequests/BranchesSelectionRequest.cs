/*
 * Two flags choose whether the branch selection includes all branches and whether it includes the
 * headquarter.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class BranchesSelectionRequest
    {
        [DataMember]
        public bool WithAllBranches { get; set; }

        [DataMember]
        public bool WithHeadquarter { get; set; }
    }
}
