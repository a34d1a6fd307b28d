/*
 * Request body holding a single license custom category filter, with the class marked Serializable
 * rather than DataContract.
 */
using Bradefen.Interfaces.Monitoring.Inventories;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [Serializable]
    public class GetCustomLicenseCategoriesRequest
    {
        [DataMember]
        public LicenseCustomCategoryFilter Filter { get; set; }
    }
}
