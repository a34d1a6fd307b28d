/*
 * Holds one serialized flag that switches the fulltext index service on or off.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Services.Indexing
{
    [DataContract()]
    public class FulltextIndexServiceSettingsDTO
    {
        [DataMember()]
        public bool IsFulltextIndexServiceActive { get; set; }
    }
}
