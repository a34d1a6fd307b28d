/*
 * Filter for customer setting details by record, customer and setting type.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class CustomerSettingDetailFilter
    {
        #region Properties

        [DataMember, DefaultValue(0)]
        public virtual int I3D { get; set; }

        [DataMember, DefaultValue(0)]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// Typed as the CustomerSettingTypes enum rather than an int key; DefaultValue(0) marks its
        /// zero value but sets nothing.
        /// </summary>
        [DataMember, DefaultValue(0)]
        public CustomerSettingTypes CustomerSettingI3D { get; set; }

        #endregion
    }
}
