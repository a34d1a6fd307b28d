/*
 * Serialized helpdesk category that can nest, because SubCategories holds children of the same
 * type while ParentI3D refers to a parent by key. One message can therefore carry a whole tree,
 * and nothing here checks that a child's ParentI3D matches its parent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Support;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class HelpdeskCategoryDTO : BaseDTO
    {
        [DataMember]
        public int? Number { get; set; }

        [DataMember]
        public int? ParentI3D { get; set; }

        [DataMember]
        public IList<HelpdeskCategoryDTO> SubCategories { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable flags, so null means not set, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsDeactivated { get; set; }

        [DataMember]
        public bool? IsPrivate { get; set; }

        [DataMember]
        public List<HelpdeskCategoryToSkillAssignmentDTO> SkillAssignments { get; set; }
    }
}
