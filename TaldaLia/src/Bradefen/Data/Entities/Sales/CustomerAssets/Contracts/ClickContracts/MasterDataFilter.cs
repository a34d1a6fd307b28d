/*
 * Holds the criteria for a master data query: a list of I3Ds, then the customer, serial number and
 * contact person, each given both as a nullable I3D and as text, plus the ExcludeMsp flag.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts
{
    #region using

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class MasterDataFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// Nullable, so an unset customer stays null instead of defaulting to 0.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int? SerialNumberI3D { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public int? ContactPersonI3D { get; set; }

        [DataMember]
        public string ContactPerson { get; set; }

        [DataMember]
        public bool ExcludeMsp { get; set; }
    }
}
