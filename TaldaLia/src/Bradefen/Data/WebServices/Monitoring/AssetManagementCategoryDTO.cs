/*
 * Carries one asset category between server and clients: a name plus an optional ParentI3D key
 * that points to another category, so categories can nest.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using Bradefen.Data.Entities;


namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Data transfer object for AssetManagementCategory Entity
    /// </summary>
    [DataContract]
    public class AssetManagementCategoryDTO : BaseDTO
    {
        #region Regular Properties 

        /// <summary>
        /// Nothing here requires a value or limits the length, so receivers must handle a null
        /// name.
        /// </summary>
        [DataMember]
        public System.String Name { get; set; }

        #endregion

        #region Lookups

        /// <summary>
        /// DataTransferObject representation of the Parent property
        /// </summary>
        [DataMember]
        public virtual System.Nullable<System.Int32> ParentI3D { get; set; }

        #endregion

        /// <summary>
        /// Leaves Name null and ParentI3D without a value, so a new instance has no parent.
        /// </summary>
        public AssetManagementCategoryDTO()
        {
        }
    }
}
