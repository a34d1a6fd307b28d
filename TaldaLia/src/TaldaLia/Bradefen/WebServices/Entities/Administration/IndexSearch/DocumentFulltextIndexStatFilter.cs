/*
 * Search criteria for full-text index statistics: a list of document I3Ds, a last-update range
 * whose ends are each optional, and an optional update-requested flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.IndexSearch
{
    [DataContract]
    public class DocumentFulltextIndexStatFilter
    {
        [DataMember]
        public List<int> DocumentI3Ds { get; set; }

        [DataMember]
        public DateTime? LastUpdateFrom { get; set; }

        [DataMember]
        public DateTime? LastUpdateTo { get; set; }

        [DataMember]
        public Boolean? IsUpdateRequested { get; set; }
    }
}
