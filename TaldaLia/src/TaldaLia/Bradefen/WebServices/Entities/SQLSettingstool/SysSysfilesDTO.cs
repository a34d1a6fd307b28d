/*
 * Carries three integer values per database file (growth, status and size) as serialized
 * data-contract members; this class fixes no units or flag meanings for them.
 */
using System.Data.Common;

namespace TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool
{
    [System.Runtime.Serialization.DataContract()]
    public class SysSysfilesDTO
    {
        [System.Runtime.Serialization.DataMember()]
        public int Growth { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int Status { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int Size { get; set; }
    }
}
