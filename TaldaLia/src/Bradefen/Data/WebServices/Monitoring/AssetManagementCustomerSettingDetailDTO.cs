/*
 * Holds one setting value of a customer, keyed by customer and setting type. It has one nullable
 * slot for each value kind: int, two doubles, bool, date, short text and long text. This lets a
 * single record shape carry any setting, with the unused slots left null.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCustomerSettingDetailDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Typed as the CustomerSettingTypes enum despite the I3D suffix, so it serializes as an
        /// enum member name, not as a number.
        /// </summary>
        [DataMember]
        public CustomerSettingTypes CustomerSettingI3D { get; set; }
        [DataMember]
        public Nullable<int> ValueInt { get; set; }
        [DataMember]
        public Nullable<double> ValueFloat { get; set; }
        [DataMember]
        public Nullable<double> ValueDecimal { get; set; }
        [DataMember]
        public Nullable<bool> ValueBool { get; set; }
        [DataMember]
        public Nullable<DateTime> ValueDateTime { get; set; }
        [DataMember]
        public string ValueText { get; set; }
        [DataMember]
        public string ValueLargeText { get; set; }

        #endregion
    }
}
