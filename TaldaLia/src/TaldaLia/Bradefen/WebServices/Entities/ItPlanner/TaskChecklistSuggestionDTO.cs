/*
 * Pairs a task with a suggested checklist workplan template, device and customer. It sends the ids
 * and, optionally, the full related objects. Nothing ties the ids to the embedded objects, so
 * whoever fills it must keep them matching.
 */
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Gui.Profiles;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.ItPlanner
{
    [DataContract]
    public class TaskChecklistSuggestionDTO : BaseDTO
    {
        [DataMember]
        public int TaskI3D { get; set; }
        [DataMember]
        public int ChecklistWorkplanTemplateI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        /// <summary>
        /// global:: is needed because inside namespace TaldaLia.Bradefen a bare Bradefen would
        /// resolve to TaldaLia.Bradefen instead of the root namespace.
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.ItPlaner.TaskChecklistSuggestionsStatus Status { get; set; }
        [DataMember]
        public global::Bradefen.Data.WebServices.CustomerArea.CustomerOverviewDTO Customer { get; set; }
        [DataMember]
        public AssetManagementDeviceDTO Device { get; set; }
        /// <summary>
        /// Work here resolves to the nested ItPlanner.Work namespace.
        /// </summary>
        [DataMember]
        public Work.RBChecklistWorkplanDTO Checklist { get; set; }
        [DataMember]
        public BradefenChecklist.BradefenChecklistDTO BradefenChecklist { get; set; }
    }
}
