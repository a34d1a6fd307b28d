/*
 * Data-contract request that names one object by key and kind and carries the list of custom
 * property values to save for it; only data-member properties are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SaveCustomPropertyValuesRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public IList<ModuleCustomPropertyValueDTO> PropertyValues { get; set; }
    }
}
