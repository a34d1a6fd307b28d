/*
 * Extends BaseDTO with a caption, a numeric level and a duration in minutes, all sent as data
 * members.
 */
using System.Runtime.Serialization;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract()]
    public class SupportLevelDTO : BaseDTO
    {
        [DataMember()]
        public string Caption { get; set; }

        [DataMember()]
        public int Level { get; set; }

        [DataMember()]
        public int DurationInMinutes { get; set; }
    }
}
