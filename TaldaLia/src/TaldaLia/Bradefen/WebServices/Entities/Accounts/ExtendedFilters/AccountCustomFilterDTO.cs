/*
 * Describes a saved account filter: caption, public and static flags, creation and change audit
 * fields, the extended filter definition, and an optional binding to an object by kind and key.
 * The definition travels as a whole AccountSearchExtendedFilter object, so its full structure is
 * serialized with the filter.
 */
#nullable disable
using TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedSearch;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.ExtendedFilters
{
        [DataContract]
        public class AccountCustomFilterDTO : BaseDTO
        {
                [DataMember]
                public string Caption { get; set; }
                [DataMember]
                public bool IsPublic { get; set; }
                [DataMember]
                public bool IsStatic { get; set; }
                [DataMember]
                public int CreatedByI3D { get; set; }
                [DataMember]
                public DateTime CreatedDate { get; set; }
                [DataMember]
                public string CreatedVersion { get; set; }
                [DataMember]
                public int ChangedByI3D { get; set; }
                [DataMember]
                public DateTime ChangedDate { get; set; }
                [DataMember]
                public string ChangedVersion { get; set; }
                [DataMember]
                public AccountSearchExtendedFilter ExtendedFilter { get; set; }

                [DataMember]
                public bool OnlySearchResult { get; set; }

                /// <summary>
                /// The global:: prefix makes Bradefen resolve from the root namespace, not to
                /// TaldaLia.Bradefen, which encloses this namespace. Both ObjectKind and ObjectI3D
                /// are nullable, so an unbound filter sends nulls.
                /// </summary>
                [DataMember]
                public global::Bradefen.Interfaces.BradefenObjectKindNumeric? ObjectKind { get; set; }
                [DataMember]
                public int? ObjectI3D { get; set; }

                [DataMember]
                public bool IsForSettings { get; set; }
        }
}
