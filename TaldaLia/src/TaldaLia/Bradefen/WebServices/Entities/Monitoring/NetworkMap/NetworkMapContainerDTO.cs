/*
 * Map item that groups other items by child I3Ds, with a parallel list of nullable Guids in the
 * FirstSave form used by the base item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapContainerDTO : NetworkMapItemDTO
    {
        [DataMember]
        public IList<int> ChildrenI3Ds { get; set; } = null;

        [DataMember]
        public IList<Guid?> FirstSaveChildrenGuids { get; set; } = null;
    }
}
