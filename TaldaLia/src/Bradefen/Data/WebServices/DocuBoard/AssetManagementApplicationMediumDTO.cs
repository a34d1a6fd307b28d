/*
 * Data contract describing an application by display name, publisher and version string, with
 * Version in place of the Lite shape's Count.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementApplicationMediumDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public String DisplayName { get; set; }

        [DataMember]
        public String Publisher { get; set; }

        [DataMember]
        public String Version { get; set; }

        #endregion
    }
}
