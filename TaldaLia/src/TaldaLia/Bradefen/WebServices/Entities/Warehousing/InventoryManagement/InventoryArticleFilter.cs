using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    /// <summary>
    /// Used for get Article Inventory Filter
    /// </summary>
    [DataContract]
    public class InventoryArticleFilter
    {
        /// <summary>
        /// ID of currently selected Inventory
        /// </summary>
        [DataMember]
        public int InventoryI3D { get; set; }
        
        /// <summary>
        /// List of I3Ds of article under a inventory 
        /// we will get all article under this inventory that isn't part of the list
        /// </summary>
        [DataMember]
        public List<int> ArticleI3Ds { get; set; }
        
        /// <summary>
        /// List of I3Ds of inventory group
        /// we will get all article under this inventory group that isn't part of the list
        /// </summary>
        [DataMember]
        public List<int> GroupI3Ds { get; set; }

        /// <summary>
        /// List of I3Ds of inventory articles
        /// we will get all article under this inventory groups that isn't part of the list
        /// </summary>
        [DataMember]
        public List<int> InventoryArticlesI3Ds { get; set; }
    }
}
