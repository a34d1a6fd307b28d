/*
 * Holds a query's name, statement text and optional super query I3D. ToString returns the name.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportDataQueryBaseDTO : ReportBaseDTO
    {
        /// <summary>
        /// Uses empty strings rather than null, so ToString on a new object returns an empty
        /// string.
        /// </summary>
        public ReportDataQueryBaseDTO()
        {
            this.Name = string.Empty;
            this.Statement = string.Empty;
        }

        /// <summary>
        /// Copies only Name, Statement and SuperQueryI3D, while ParentI3D and the BaseDTO members
        /// keep their defaults. A null Name copied here makes ToString return null.
        /// </summary>
        public ReportDataQueryBaseDTO(ReportDataQueryBaseDTO queryBase)
        {
            this.Name = queryBase.Name;
            this.Statement = queryBase.Statement;
            this.SuperQueryI3D = queryBase.SuperQueryI3D;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Statement { get; set; }

        [DataMember]
        public int? SuperQueryI3D { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
