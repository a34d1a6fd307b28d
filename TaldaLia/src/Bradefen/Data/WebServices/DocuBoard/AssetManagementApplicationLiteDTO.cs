/*
 * Slim data contract for an application: display name, publisher and a non-nullable Count that
 * defaults to 0 when not set.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard
{
    [DataContract]
    public class AssetManagementApplicationLiteDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public String DisplayName { get; set; }

        [DataMember]
        public String Publisher { get; set; }

        [DataMember]
        public Int32 Count { get; set; }

        #endregion
    }
}
