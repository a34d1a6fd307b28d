using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Modules
{
    /// <summary>
    /// Group of modules, used when building the module catalogue.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ModuleCategory : BaseEntity
    {
        #region Constructor, Destructor
        /// <summary>
        ///  Initializes a new ModuleCategory object.
        /// </summary>
        public ModuleCategory()
        {
            this.Modules = new List<Module>();
        }



        # endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets a unique name of this category.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets an a display text of the category.
        /// </summary>
        [DataMember]
        public virtual string DisplayText { get; set; }

        /// <summary>
        /// Gets a value indicating whether the category is for internal use only.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool Internal { get; set; }

        /// <summary>
        /// Live module list. It is not serialized; ModuleCollection carries a snapshot copy of it
        /// instead.
        /// </summary>
        [IgnoreDataMember]
        public virtual IList<Module> Modules { get; set; }
        /// <summary>
        /// Gets the modules in this category.
        /// </summary>
        [DataMember]
        public virtual Module[] ModuleCollection
        {
            // Returns a new array on each read. Changing that array does not change Modules.
            get
            {
                if (this.Modules != null)
                    return this.Modules.ToArray();
                else
                    return null;
            }
            set { }
        }
        /// <summary>
        /// CategoryName is another name for DisplayText.
        /// </summary>
        public virtual string CategoryName
        {
            get { return DisplayText; }
            set { DisplayText = value; }
        }
        #endregion
    }
}
