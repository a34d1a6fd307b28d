using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Modules
{
    /// <summary>
    /// Program module, identified by I3D and by its GUID.
    /// </summary>
    [DataContract]
    [Serializable]
    public class Module : PersistedEntity
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the I3D of the module. This property is used by the web services.
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// Gets or sets the (localized) name of the module that is to be displayed to the user.
        /// </summary>
        [DataMember]
        public virtual string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the module's GUID. Web services clients can use the GUID
        /// to query IModuleSession.GetModuleByGuid() to determine the availability of
        /// a module on the server.
        /// </summary>
        [DataMember]
        public virtual string ModuleGuid { get; set; }
        
        /// <summary>
        /// Gets or sets the ModuleCategory to which the module belongs.
        /// </summary>
        [IgnoreDataMember]
        public virtual ModuleCategory Category { get; set; }
        
        /// <summary>
        /// Gets or sets whether this module is used internally only.
        /// </summary>
        [DataMember]
        public virtual bool Internal { get; set; }

        /// <summary>
        /// PartID is another name for ModuleGuid. It can be changed only while I3D is 0 or
        /// negative, so a persisted module keeps its GUID.
        /// </summary>
        public virtual string PartID
        {
            get { return this.ModuleGuid; }
            set { if (this.I3D <= 0) this.ModuleGuid = value; }
        }

        /// <summary>
        /// PartName is another name for DisplayText. Both read and write the same value.
        /// </summary>
        public virtual string PartName
        {
            get { return this.DisplayText; }
            set { this.DisplayText = value; }
        }
        #endregion
    }
}
