/*
 * Filters by lists of SiteI3D and CustomerI3D values plus a ShowDeleted flag. Either list may be
 * null, since nothing in the class initializes them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomerArea
{
    [DataContract]
    public class CustomerSiteFilter
    {
        [DataMember]
        public IList<int> SiteI3Ds { get; set; }

        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }

        [DataMember]
        public bool ShowDeleted { get; set; }
    }
}
