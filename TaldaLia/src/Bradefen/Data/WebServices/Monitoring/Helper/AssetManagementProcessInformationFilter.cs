/*
 * Filter for process information by record, customer and process kind.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementProcessInformationFilter
    {
        #region Properties

        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// DefaultValue(0) marks the zero value of ProcessKindTypes as the default, but it does not
        /// set the property.
        /// </summary>
        [DataMember, DefaultValue(0)]
        public virtual ProcessKindTypes ProcessKind { get; set; }

        #endregion
    }
}
