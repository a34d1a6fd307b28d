/*
 * Copies an organizational unit from the monitoring data layer into a smaller contract for the
 * connection service, keeping its id, parent id, Ou and ObjectClass.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class RiverConnectionADOrganizationalUnitDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int? ParentI3D
        {
            get;
            set;
        }

        [DataMember]
        public string Ou
        {
            get;
            set;
        }

        [DataMember]
        public string ObjectClass
        {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null for a null unit instead of throwing. Otherwise it returns a new object
        /// whose I3D, inherited from BaseDTO, and three other fields take the unit's values.
        /// </summary>
        public static RiverConnectionADOrganizationalUnitDTO Create(AssetManagementADOrganizationalUnitDTO unit)
        {
            if(unit == null)
            {
                return null;
            }
            return new RiverConnectionADOrganizationalUnitDTO
            {
                I3D = unit.I3D,
                ParentI3D = unit.ParentI3D,
                Ou = unit.Ou,
                ObjectClass = unit.ObjectClass,
            };
        }
        #endregion
    }
}
