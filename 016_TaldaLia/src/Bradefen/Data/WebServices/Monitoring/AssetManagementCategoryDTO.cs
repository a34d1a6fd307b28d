using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Monitoring.Nable.Assessment;
using Bradefen.Data.WebServices.Monitoring.Helper;
using TaldaLia.Bradefen;
using TaldaLia.Bradefen.GeneratorHelper;
using TaldaLia.Bradefen.ORMAPI;
using Bradefen.Data.Entities.Key;
using TaldaLia.Bradefen.ORMAPI.Command;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Config;
using Bradefen.Data.Entities.SNMP;


namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Data transfer object for AssetManagementCategory Entity
    /// </summary>
    [DataContract]
    public class AssetManagementCategoryDTO : BaseDTO
    {
        #region Regular Properties 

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

        public AssetManagementCategoryDTO()
        {
        }
    }
}
