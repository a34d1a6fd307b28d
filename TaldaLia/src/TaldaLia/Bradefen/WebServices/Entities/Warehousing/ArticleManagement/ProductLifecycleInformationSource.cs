/*
 * Data-contract enum of lifecycle information sources, numbered by declaration order from Invoice
 * 0 to 4.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    [DataContract]
    public enum ProductLifecycleInformationSource
    {
        [EnumMember] Invoice,
        [EnumMember] Products,
        /// <summary>
        /// Obsolete members still take their numbers and stay EnumMembers, so they still serialize;
        /// referencing them raises an Obsolete warning at build.
        /// </summary>
        [EnumMember, Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services")] ZenvirixDevices,
        [EnumMember, Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services")] ZenvirixSnmpDetails,
        [EnumMember, Obsolete("Removed as part of splitting up the bradefen and Zenvirix web-services")] ZenvirixApplications,
    }
}
