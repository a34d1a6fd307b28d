/*
 * Filter for patch queries by record, record list, device list, customer, device, update type,
 * install status and text fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementPatchFilter
    {
        #region Properties

        /// <summary>
        /// DefaultValue only records metadata and assigns nothing, so the int fields here start at
        /// 0 and the string fields at null, not at an empty string.
        /// </summary>
        [DataMember, DefaultValue(0)]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual IList<int> I3DList { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember, DefaultValue(0)]
        public virtual int CustomerI3D { get; set; }

        [DataMember, DefaultValue(0)]
        public virtual int DeviceI3D { get; set; }

        [DataMember, DefaultValue(0)]
        public virtual int UpdateType { get; set; }

        /// <summary>
        /// Nullable, so null is a third state apart from true and false.
        /// </summary>
        [DataMember, DefaultValue(null)]
        public virtual bool? NeedToInstall { get; set; }

        [DataMember, DefaultValue("")]
        public virtual string InstallationResult { get; set; }

        [DataMember, DefaultValue("")]
        public virtual string InstallMessage { get; set; }

        [DataMember]
        [DefaultValue("")]
        public string SearchTitle { get; set; }

        #endregion
    }
}
