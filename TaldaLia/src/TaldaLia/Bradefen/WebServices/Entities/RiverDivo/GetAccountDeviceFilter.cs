/*
 * Gives the criteria for fetching account devices: id lists, text fields and a flag for deleted
 * entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class GetAccountDeviceFilter
    {
        #region Properties

        [DataMember]
        public List<int> AccountDeviceI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public bool IncludeDeleted
        {
            get;
            set;
        }

        [DataMember]
        public List<int> AccountI3Ds
        {
            get;
            set;
        }
        [DataMember]
        public string ShortName
        {
            get;
            set;
        }
        [DataMember]
        public string SearchText
        {
            get;
            set;
        }
        [DataMember]
        public string DeviceId
        {
            get;
            set;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates both id lists empty so callers can Add to them at once; the string fields stay
        /// null and IncludeDeleted stays false. DataContractSerializer builds instances without
        /// running constructors, so after deserialization a list is null if it was absent from the
        /// message.
        /// </summary>
        public GetAccountDeviceFilter()
        {
            AccountDeviceI3Ds = new List<int>();
            AccountI3Ds = new List<int>();
        }
        #endregion
    }
}
