/*
 * Options for a helpdesk web link action, passed as a data contract in which every property is a
 * DataMember. The three category levels, type, priority and status each appear as a nullable int
 * with a matching caption string. Nothing here keeps a caption in step with its int, so set both
 * together. Two bools choose whether to add a ticket record and attachments, and both default to
 * false. Adviser type, editor and selected worker are nullable and may be left unset.
 */
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Data.Entities.WebLinks;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [DataContract]
    public class HelpdeskWebLinkOption : IWebLinkActionOption
    {
        #region Properties

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int? MainCategoryI3D { get; set; }

        [DataMember]
        public string MainCategoryCaption { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public string SubCategory1Caption { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        [DataMember]
        public string SubCategory2Caption { get; set; }

        [DataMember]
        public int? HelpdeskTypeI3D { get; set; }

        [DataMember]
        public string HelpdeskTypeCaption { get; set; }

        [DataMember]
        public int? HelpdeskPriorityI3D { get; set; }

        [DataMember]
        public string HelpdeskPriorityCaption { get; set; }

        [DataMember]
        public int? HelpdeskStatusI3D { get; set; }

        [DataMember]
        public string HelpdeskStatusCaption { get; set; }

        [DataMember]
        public bool AddTicketRecord { get; set; }

        [DataMember]
        public bool AddAttachments { get; set; }

        [DataMember]
        public AdviserType? AdviserType { get; set; }

        [DataMember]
        public int? EditorI3D { get; set; }

        [DataMember]
        public int? SelectedWorker { get; set; }

        #endregion
    }
}
