/*
 * Describes a named parameter linked through ReportGroupToReportDataI3D and EmployeeI3D. It keeps
 * its Typ string, description, Expression and OrigExpression side by side.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine
{
    [DataContract]
    public class ReportDataParameterDTO : BaseDTO
    {
        public ReportDataParameterDTO()
        { }

        [DataMember]
        public int ReportGroupToReportDataI3D { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Typ { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Expression and OrigExpression are independent settable strings, and nothing in this
        /// class keeps them in step.
        /// </summary>
        [DataMember]
        public string Expression { get; set; }

        [DataMember]
        public string OrigExpression { get; set; }
    }
}
