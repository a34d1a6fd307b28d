/*
 * Serializable setting value for one customer. The setting kind is typed as the
 * CustomerSettingTypes enum despite its I3D name, and there is one nullable column for each value
 * type.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.ChangeTracking;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomerSettingDetail : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public CustomerSettingTypes CustomerSettingI3D { get; set; }

        [DataMember]
        public int? ValueInt { get; set; }

        [DataMember]
        public double? ValueFloat { get; set; }

        /// <summary>
        /// ValueDecimal is a double?, the same type as ValueFloat.
        /// </summary>
        [DataMember]
        public double? ValueDecimal { get; set; }

        [DataMember]
        public bool? ValueBool { get; set; }

        [DataMember]
        public DateTime? ValueDateTime { get; set; }

        /// <summary>
        /// ValueText and ValueLargeText are both plain strings; nothing here limits their length.
        /// </summary>
        [DataMember]
        public string ValueText { get; set; }

        [DataMember]
        public string ValueLargeText { get; set; }
    }
}
