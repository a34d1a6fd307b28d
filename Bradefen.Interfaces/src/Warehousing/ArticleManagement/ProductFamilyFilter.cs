/*
 * Filter holding one product family I3D and a Description; the I3D is not nullable, so it defaults
 * to zero.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ProductFamilyFilter
    {
        [DataMember]
        public int I3D { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
