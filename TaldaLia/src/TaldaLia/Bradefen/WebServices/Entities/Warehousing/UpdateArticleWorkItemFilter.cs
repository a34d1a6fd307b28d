/*
 * Names article work items that were updated, an owning object given as kind plus id, and whether
 * to create copies for new work items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    public class UpdateArticleWorkItemFilter
    {
        [DataMember]
        public List<int> UpdatedArticleWorkItemI3Ds { get; set; }
        [DataMember]
        public int? ObjectKind { get; set; }
        [DataMember]
        public int? ObjectI3d { get; set; }
        /// <summary>
        /// Plain bool, so it is false unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool CreateCopyForNewArticleWorkItems { get; set; }
    }
}
