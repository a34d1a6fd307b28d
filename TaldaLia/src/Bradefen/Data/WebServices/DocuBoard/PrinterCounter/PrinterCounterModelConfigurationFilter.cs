using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Selects model counter configurations by I3D and/or by model.
    /// </summary>
    [DataContract]
    public class PrinterCounterModelConfigurationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> ModelI3Ds { get; set; }
    }
}
