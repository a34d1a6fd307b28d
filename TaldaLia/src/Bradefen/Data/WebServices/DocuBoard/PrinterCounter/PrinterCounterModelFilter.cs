using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PrinterCounter
{
    /// <summary>
    /// Selects printer models: by I3D when I3Ds is set, else all.
    /// </summary>
    [DataContract]
    public class PrinterCounterModelFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
    }
}
