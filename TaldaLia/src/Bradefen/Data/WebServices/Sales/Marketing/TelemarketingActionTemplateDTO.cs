/*
 * Describes one action template of a telemarketing: caption, sort order, the telemarketing key and
 * a status held as an int.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Marketing
{
    [DataContract]
    public class TelemarketingActionTemplateDTO : BaseDTO
    {
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public int SortOrder { get; set; }
        [DataMember]
        public int TelemarketingI3D { get; set; }
        [DataMember]
        public int Status { get; set; }

    }

}
