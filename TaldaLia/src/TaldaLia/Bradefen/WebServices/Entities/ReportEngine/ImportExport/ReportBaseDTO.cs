/*
 * Adds a nullable ParentI3D to BaseDTO. The bin settings, default and query base DTOs in this
 * namespace derive from it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportBaseDTO : BaseDTO
    {
        [DataMember]
        public int? ParentI3D { get; set; }
    }
}
