/*
 * Record that binds a monitoring check to a main category, two optional subcategories, a priority
 * and a type. It also holds a delete flag and creation and modification dates.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public partial class MonitoringCheckSettingDTO : BaseDTO
    {
        [DataMember]
        public int CheckI3D { get; set; }

        [DataMember]
        public int MainCategoryI3D { get; set; }

        /// <summary>
        /// Nullable, so a missing subcategory travels as null rather than 0; the same holds for
        /// SubCategory2I3D.
        /// </summary>
        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        [DataMember]
        public int PriorityI3D { get; set; }

        [DataMember]
        public int TypeI3D { get; set; }

        [DataMember]
        public bool IsDelete { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }
    }
}
