/*
 * Data contract for searching special agreements by text, key arrays, branch, articles and min/max
 * bounds on the valid-from and valid-until dates.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Shared
{
    [DataContract]
    public class SpecialAgreementFilter
    {
        [DataMember]
        public bool? OnlyActive { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public int[] I3Ds { get; set; }

        /// <summary>
        /// A second key array, kept apart from I3Ds.
        /// </summary>
        [DataMember]
        public int[] AlwaysIncludeI3Ds { get; set; }

        /// <summary>
        /// The four date bounds are each nullable and independent, so any one of them can be set
        /// alone.
        /// </summary>
        [DataMember]
        public DateTime? ValidFromMin { get; set; }

        [DataMember]
        public DateTime? ValidFromMax { get; set; }

        [DataMember]
        public DateTime? ValidUntilMin { get; set; }

        [DataMember]
        public DateTime? ValidUntilMax { get; set; }

        [DataMember]
        public bool OnlyForArticles { get; set; }

        [DataMember]
        public bool OnlyForOwnBranch { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public int[] ArticleI3Ds { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless set.
        /// </summary>
        [DataMember]
        public bool ArticleState { get; set; }
    }
}
