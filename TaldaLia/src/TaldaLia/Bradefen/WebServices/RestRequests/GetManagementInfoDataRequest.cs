/*
 * Request body with a date range, lists of product and branch I3Ds, and one personal I3D.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetManagementInfoDataRequest
    {
        /// <summary>
        /// An unset DateTime arrives as DateTime.MinValue, and an omitted list arrives as null
        /// rather than empty.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }
        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public List<int> ProductI3Ds { get; set; }
        [DataMember]
        public List<int> BranchI3Ds { get; set; }
        [DataMember]
        public int PersonalI3D { get; set; }
    }
}
