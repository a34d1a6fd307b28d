/*
 * Declares three report category contracts. The first is the category with a name and description.
 * The second is a query parameter tied to a column id, with a default value kept as text. The
 * third is a table tied to a group id, carrying both a Name and a separate DBName.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Bradefen.Data.Webservices.ReportEngine
{
    [DataContract]
    public class ReportCategoryDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    [DataContract]
    public class ReportCategoryQueryParameterDTO : BaseDTO
    {
        [DataMember]
        public int ColumnI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DefaultValue { get; set; }
    }

    [DataContract]
    public class ReportCategoryTableDTO : BaseDTO
    {
        [DataMember]
        public int GroupI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DBName { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
