/*
 * Extends BaseDTO with a quick-note category, short and long texts, a date range, optional
 * account, address and contact references, a numeric status and the creating employee. The class
 * is marked both Serializable and DataContract. The data contract serializers go by the DataMember
 * marks.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.MyBradefen.QuickNotes;
using Bradefen.Data.WebServices.Administration.Employees;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [Serializable]
    [DataContract()]
    public class QuickNoteDTO : BaseDTO
    {
        [DataMember()]
        public QuickNoteCategory QuickNoteCategory { get; set; }

        [DataMember()]
        public string ShortDescription { get; set; }

        [DataMember()]
        public string Description { get; set; }

        [DataMember()]
        public DateTime DateFrom { get; set; }

        [DataMember()]
        public DateTime DateTo { get; set; }

        [DataMember()]
        public int? AccountI3D { get; set; }

        [DataMember()]
        public int? AccountKind { get; set; }

        [DataMember()]
        public int? AddressI3D { get; set; }

        [DataMember()]
        public int? ContactI3D { get; set; }

        [DataMember()]
        public int Status { get; set; }

        [DataMember()]
        public EmployeePreviewDTO CreatedBy { get; set; }
    }
}
