using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine
{
    /// <summary>
    /// TypedDTO implementation for <see cref="Bradefen.Interfaces.BradefenReportEngine.ReportDataQuery"/>
    /// </summary>
    [DataContract]
    [XmlType("ReportDataQuery")]
    public class ReportDataQueryDTO : BaseDTO
    {
        /// <summary>
        /// The backing field itself is a data member, so the serializer writes it directly and
        /// bypasses the setter that keeps SuperQueryI3D in step.
        /// </summary>
        [DataMember]
        private ReportDataQueryDTO _superQuery;

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Statement
        /// </summary>
        [DataMember]
        public string Statement { get; set; }

        /// <summary>
        /// Gets the SuperQueryI3D
        /// </summary>
        [DataMember]
        public int? SuperQueryI3D { get; set; }

        /// <summary>
        /// Gets the SuperQuery
        /// </summary>
        [DataMember]
        public ReportDataQueryDTO SuperQuery
        {
            get
            {
                return _superQuery;
            }
            set
            {
                _superQuery = value;

                // Setting a query copies its I3D into SuperQueryI3D; setting null also clears the
                // id, so the two stay consistent.
                if(value != null)
                {
                    // The id is copied once at assignment; later changes to value.I3D do not flow
                    // back here.
                    SuperQueryI3D = value.I3D;
                }
                else
                {
                    SuperQueryI3D = null;
                }
            }
        }
    }
}
