/*
 * Serializable filter for package versions that adds paging to the identifier, search text and
 * time criteria.
 */
namespace GarteRex.Interfaces.DeployablePackages
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class DeployablePackageVersionFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public DateTime? NewerThan { get; set; }

        /// <summary>
        /// Page is nullable but EntriesPerPage is not, so an unset page size is zero rather than
        /// null.
        /// </summary>
        [DataMember]
        public int? Page {  get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
