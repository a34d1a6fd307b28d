/*
 * Data contract pairing a list of inventory article I3D values with one NewGroupI3D; the contract
 * name follows the class name through nameof.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests.ArticleManagement
{
    [DataContract(Name = nameof(ChangeInventoryGroupRequest))]
    public class ChangeInventoryGroupRequest
    {
        [DataMember]
        public List<int> InventoryArticlesI3Ds { get; set; }

        [DataMember]
        public int NewGroupI3D { get; set; }
    }
}
