/*
 * Carries checklist resource criteria as three integer lists: by resource ID, by Typ and by
 * employee ID. Each list stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ItPlaner
{
    [DataContract]
    public class RBChecklistRessourceFilter
    {
        [DataMember]
        public List<int> ChecklistRessourceIds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> Typ
        {
            get;
            set;
        }

        [DataMember]
        public List<int> EmployeeIds
        {
            get;
            set;
        }
    }
}
