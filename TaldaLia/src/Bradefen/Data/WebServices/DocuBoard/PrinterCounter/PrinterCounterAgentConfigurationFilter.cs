using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Selects printer agent configurations by I3D and/or by customer.
    /// </summary>
    [DataContract]
    public class PrinterCounterAgentConfigurationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }
    }
}
