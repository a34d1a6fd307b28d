/*
 * Describes one HyperV check as a data contract. It names the computer system and category the
 * check covers, Error and Warning thresholds with a Criteria string, domain credentials, device
 * and customer numbers, a check interval and an embedded system service overview. It refers to
 * other records only through int values and that single overview object, not through the inventory
 * lists.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementHyperVCheckDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int ComputerSystemI3D { get; set; }

        /// <summary>
        /// Non-nullable enum, so it takes the enum's zero value when never assigned.
        /// </summary>
        [DataMember]
        public HyperVCategoryTypes CategoryTypeI3D { get; set; }

        [DataMember]
        public string LunsDisplayName { get; set; }

        /// <summary>
        /// Error and Warning are doubles with no null state, so an unset threshold arrives as 0.
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public string DomainName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        #endregion

        #region Add CheckConnection

        #region Deviceinformations

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }


        #endregion

        #region CheckIntterval

        /// <summary>
        /// IntervalKind is always sent, while IntervalValue may be null.
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }

        #endregion

        #region Connection

        /// <summary>
        /// Null unless assigned, and in that case the check carries no system service details.
        /// </summary>
        [DataMember]
        public AssetManagementHvSystemServiceOverviewDTO HvSystemServiceOverview { get; set; }

        #endregion

        #endregion
    }
}
