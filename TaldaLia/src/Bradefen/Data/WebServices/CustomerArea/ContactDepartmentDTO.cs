/*
 * A data contract holding a department, a comment, an integer state and a report group on top of
 * BaseDTO. Its properties are virtual, so a subclass may override them.
 */
namespace Bradefen.Data.WebServices.CustomerArea
{
    using TaldaLia.Bradefen.WebServices.Entities;
    using System.Runtime.Serialization;

    [DataContract]
    public class ContactDepartmentDTO : BaseDTO
    {
        [DataMember]
        public virtual string Department { get; set; }
        [DataMember]
        public virtual string Comment { get; set; }
        [DataMember]
        public virtual int State { get; set; }
        [DataMember]
        public virtual string ReportGroup { get; set; }
    }
}
