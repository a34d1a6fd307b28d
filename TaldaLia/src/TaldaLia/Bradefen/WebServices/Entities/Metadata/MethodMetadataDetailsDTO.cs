/*
 * Extends the method metadata with optional request and response example strings; both are null
 * unless set and serialize as data members.
 */
using System;

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Metadata
{
    [DataContract()]
    public class MethodMetadataDetailsDTO : MethodMetadataDTO
    {
        [DataMember()]
        public String RequestExample { get; set; } = null;

        [DataMember()]
        public String ResponseExample { get; set; } = null;
    }
}
