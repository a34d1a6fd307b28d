/*
 * Maps a distributor's three-level text material group onto internal material group keys, together
 * with a bool State.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.External
{
    [DataContract]
    public class DistributorMaterialGroupToMaterialGroupDTO : BaseDTO
    {
        [DataMember]
        public int DistributorI3D { get; set; }
        [DataMember]
        public string DistributorMaterialGroup { get; set; }
        [DataMember]
        public string DistributorSecondaryMaterialGroup { get; set; }
        [DataMember]
        public string DistributorSecondSecondaryMaterialGroup { get; set; }
        /// <summary>
        /// Internal groups are referenced by int keys while the distributor groups are strings;
        /// both ints are non-nullable, so an unset side arrives as 0.
        /// </summary>
        [DataMember]
        public int MaterialGroupID { get; set; }
        [DataMember]
        public int SecondaryMaterialGroupI3D { get; set; }
        [DataMember]
        public bool State { get; set; }
    }
}
