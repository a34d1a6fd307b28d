/*
 * Pairs an integer AdUserI3D with a SAM account name in a serializable data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AssetManagementInformationDTO
    {
        [DataMember]
        public int AdUserI3D { get; set; }

        [DataMember]
        public string SamAccountName { get; set; }
    }
}
