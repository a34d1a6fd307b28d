using Bradefen.Interfaces.EDI;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    /// <summary>
    /// This maps a supplier article to an internal article, with BradefenArticleKind saying what
    /// BradefenArticleI3D refers to.
    /// </summary>
    [DataContract]
    public class EDIAdditionalArticlesDTO : BaseDTO
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public string SupplierArticleDescription { get; set; }

        [DataMember]
        public int BradefenArticleI3D { get; set; }

        [DataMember]
        public EDIBradefenArticleKind BradefenArticleKind { get; set; }

        [DataMember]
        public string SupplierArticleCode { get; set; }

        /// <summary>
        /// The code and description values here are carried copies next to the ids.
        /// </summary>
        [DataMember]
        public string BradefenArticleCode { get; set; }

        [DataMember]
        public string BradefenArticleDescription { get; set; }
    }
}
