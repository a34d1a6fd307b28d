/*
 * Carries criteria for checklist virtual object categories: category IDs, a status, object kinds,
 * a category kind and a changed-after date. It also has a flag for loading parent categories
 * recursively.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Common;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistVirtualObjectCategoryFilter
    {
        [DataMember]
        public List<int> VirtualObjectCategoryIds
        {
            get;
            set;
        }

        [DataMember]
        public StatusType? Status
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so recursive loading of parent categories is off unless a caller sets it
        /// to true.
        /// </summary>
        [DataMember]
        public bool LoadParentCategoriesRecursive
        {
            get;
            set;
        }

        [DataMember]
        public List<ChecklistVirtualObjectKind> VirtualObjectKinds
        {
            get;
            set;
        }

        [DataMember]
        public CategoryKind? CategoryKind
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? ChangedAfter
        {
            get;
            set;
        }
    }
}
