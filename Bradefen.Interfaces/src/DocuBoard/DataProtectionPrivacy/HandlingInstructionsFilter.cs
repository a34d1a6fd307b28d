/*
 * Holds handling-instruction criteria as lists of record ids and customer ids, each null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.DataProtectionPrivacy;

public class HandlingInstructionsFilter
{
    [DataMember]
    public List<int> I3Ds { get; set; }

    [DataMember]
    public List<int> CustomerI3Ds { get; set; }
}
