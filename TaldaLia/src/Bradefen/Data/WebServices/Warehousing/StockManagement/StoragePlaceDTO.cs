/*
 * Describes a storage place by its own I3D, name, description and int state; it does not derive
 * from BaseDTO, and its storage key may be null.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
    [DataContract]
    public class StoragePlaceDTO
    {
        [DataMember]
        public int I3D { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int? StorageI3D { get; set; }
        [DataMember]
        public int State { get; set; }
    }
}
