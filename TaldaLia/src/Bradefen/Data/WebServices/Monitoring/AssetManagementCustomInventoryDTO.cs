/*
 * Describes one custom inventory entry of a customer: a name, the custom device category it
 * belongs to and an active flag. The category key is not nullable, so an unset one travels as 0.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementCustomInventoryDTO : BaseDTO
    {
        #region Properties
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int CustomDeviceCategoryI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        #endregion
    }
}
