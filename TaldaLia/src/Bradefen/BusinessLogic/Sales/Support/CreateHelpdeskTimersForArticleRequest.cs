/*
 * Data contract request that names a helpdesk, an article and a start time for creating helpdesk
 * timers.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Support
{
    [DataContract]
    public class CreateHelpdeskTimersForArticleRequest
    {
        [DataMember]
        public int HelpdeskI3D { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public DateTime Start { get; set; }
    }
}
