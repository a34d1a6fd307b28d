/*
 * Links a process to one asset by kind and id. The id is a long here, while partner items use an
 * int, so copying an id from here to there narrows it.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Processes
{
    [DataContract]
    public class AssetManagementProcessToAssetDTO : BaseDTO
    {
        [DataMember]
        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public virtual long ObjectI3D { get; set; }
    }
}
