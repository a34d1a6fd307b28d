/*
 * Holds one text of a payment or delivery condition for one country, linking the two by integer
 * keys rather than nested objects.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.MasterData
{
    [DataContract]
    public class AssetConditionTextDTO : BaseDTO
    {
        [DataMember]
        public int AssetConditionI3D { get; set; }
        [DataMember]
        public int CountryI3D { get; set; }
        [DataMember]
        public string Text { get; set; }
    }
}
