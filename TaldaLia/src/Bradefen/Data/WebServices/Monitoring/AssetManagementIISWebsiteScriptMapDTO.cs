/*
 * Serializable record for one script mapping of a website. The extensions, the allowed verbs and
 * the script processor are each kept as a single string that this class does not split or parse.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementIISWebsiteScriptMapDTO : BaseDTO
    {
        [DataMember]
        public virtual Nullable<int> IISWebsiteI3D { get; set; }

        [DataMember]
        public string Extensions { get; set; }

        [DataMember]
        public string IncludedVerbs { get; set; }

        [DataMember]
        public string ScriptProcessor { get; set; }
    }
}
