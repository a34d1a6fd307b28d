/*
 * Data contract for searching helpdesk solutions by text and a three-level category path: a main
 * category key and two subcategory keys.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Support
{
    [DataContract]
    public class SearchHelpdeskSolution
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public int? MainCategoryI3D { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }
    }
}
