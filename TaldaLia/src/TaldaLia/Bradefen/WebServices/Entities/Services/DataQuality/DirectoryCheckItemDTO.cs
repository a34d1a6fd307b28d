/*
 * Pairs an object kind with a count of updated entries.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Services.DataQuality
{
    [DataContract()]
    public class DirectoryCheckItemDTO
    {
        [DataMember()]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember()]
        public int UpdatedCount { get; set; }

        /// <summary>
        /// Sets both values at once when results are built in code.
        /// </summary>
        public DirectoryCheckItemDTO(BradefenObjectKindNumeric objectKind, int updatedCount)
        {
            ObjectKind = objectKind;
            UpdatedCount = updatedCount;
        }

        /// <summary>
        /// C# drops the implicit parameterless constructor once another is declared, so this one
        /// keeps it available, with both properties at their defaults.
        /// </summary>
        public DirectoryCheckItemDTO()
        {
        }
    }
}
