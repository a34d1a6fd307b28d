/*
 * Carries criteria for checklist suggestions attached to tasks: lists of suggestion, task,
 * workplan template, customer, device and virtual object I3Ds, plus an optional suggestion status.
 * Each list is null until assigned and Status is nullable, so an untouched instance has no value
 * in any member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class TaskChecklistSuggestionFilter
    {
        [DataMember]
        public List<int> SuggestionI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> TaskI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> ChecklistWorkplanTemplateI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> DeviceI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> VirtualObjectI3Ds
        {
            get;
            set;
        }

        [DataMember]
        public TaskChecklistSuggestionsStatus? Status
        {
            get;
            set;
        }
    }
}
