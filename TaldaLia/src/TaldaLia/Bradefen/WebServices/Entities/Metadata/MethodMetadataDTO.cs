/*
 * Describes one web-service method: name, category, description, URI template and access flags.
 * The initializers equal the CLR defaults. Instances built by DataContractSerializer, which does
 * not run them, therefore end up the same as new ones.
 */
using System;

using System.Runtime.Serialization;

using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Metadata
{
    [DataContract()]
    public class MethodMetadataDTO
    {
        [DataMember()]
        public String Name { get; set; }

        [DataMember()]
        public String Category { get; set; } = null;

        [DataMember()]
        public String Description { get; set; } = null;

        [DataMember()]
        public String UriTemplate { get; set; } = null;

        [DataMember()]
        public Boolean AuthenticationRequired { get; set; } = false;

        [DataMember()]
        public Boolean? AllowsWebAccounts { get; set; } = null;
    }
}
