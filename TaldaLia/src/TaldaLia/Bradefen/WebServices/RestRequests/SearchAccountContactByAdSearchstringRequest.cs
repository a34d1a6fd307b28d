/*
 * Serialized request that pairs one account i3d with a free search text.
 */
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class SearchAccountContactByAdSearchstringRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string SearchText { get; set; }
    }
}
