/*
 * Data contract filter with a module id array and a nullable favorites-only flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Modules
{
    [DataContract]
    public class ModuleFilter
    {
        [DataMember]
        public int[] ModuleI3Ds { get; set; }

        [DataMember]
        public bool? OnlyOwnFavorites { get; set; }
    }
}
