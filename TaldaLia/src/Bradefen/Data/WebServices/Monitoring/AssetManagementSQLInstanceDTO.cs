/*
 * Groups the databases of one SQL instance under its name and SQLServerI3D value. Each
 * AssetManagementSQLDatabaseDTO in the list carries its own SQLInstanceI3D.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementSQLInstanceDTO : BaseDTO
    {
        [DataMember]
        public virtual int SQLServerI3D
        {
            get;
            set;
        }

        [DataMember]
        public string InstanceName
        {
            get;
            set;
        }

        /// <summary>
        /// No initializer, so the list is null until it is assigned; check before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementSQLDatabaseDTO> AssetManagementSQLDatabaseList
        {
            get;
            set;
        }
    }
}
