/*
 * Filter marked both Serializable and DataContract, holding container ids as integers and module
 * ids as strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.MyBradefen.Dashboard
{
    [Serializable]
    [DataContract]
    public class DashboardContainerFilter
    {
        [DataMember]
        public IList<int> ContainerI3Ds { get; set; }

        [DataMember]
        public IList<string> ModuleIDs { get; set; }
    }
}
