/*
 * Sends a list of campaign employees to add to the campaign given by CampaignI3D, with both
 * members serialized as data members.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities.Accounts.Campaigns;

    #endregion

    [DataContract]
    public class AddEmployeesToCampaignRequest
    {
        [DataMember]
        public IList<CampaignEmployeesDTO> Employees { get; set; }

        [DataMember]
        public int CampaignI3D { get; set; }
    }
}
