using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.EmployeeArea;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Entries carry no add or remove marker here, so the list itself is the whole set for
    /// EmployeeI3D.
    /// </summary>
    [DataContract]
    public class SetEmployeeArticlesRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of the employee to whom you want to save the articles
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
        /// <summary>
        /// Gets/Sets a list of EmployeeArticleDTO2 to save
        /// hast to contain the complete list of employee-article assignments
        /// </summary>
        [DataMember]
        public IList<EmployeeArticleDTO2> EmployeeArticles { get; set; }        
    }
}
