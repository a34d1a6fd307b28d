/*
 * Paged request keyed by a single notification I3D instead of a filter object; unlike the other
 * request envelopes it declares no constructor, so C# supplies a default one.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper {
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NotificationResponsibleIssueRequestDTO {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NotificationI3D {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::Bradefen.Common.PagingFilter PageFilter {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaging {
            get;
            set;
        }
    }
}
