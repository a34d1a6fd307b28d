/*
 * Carries a named process with its customer preview, an integer status, and the assets linked to
 * it as kind and id pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Processes
{
    [DataContract]
    public class AssetManagementProcessDTO : BaseDTO
    {
        [DataMember]
        public CustomerPreviewDTO Customer { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Status { get; set; }

        /// <summary>
        /// Null on a new instance, because there is no initializer.
        /// </summary>
        [DataMember]
        public IList<AssetManagementProcessToAssetDTO> Assets { get; set; }
    }
}
