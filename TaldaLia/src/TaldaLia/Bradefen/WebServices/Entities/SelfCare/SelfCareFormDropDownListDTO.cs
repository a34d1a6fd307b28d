/*
 * A named list of selectable entries for a web form; each item pairs an Int64 key with display
 * text, and ObjectKind optionally tags the list with an object kind.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.SelfCare
{
    [DataContract()]
    public class SelfCareFormDropDownListDTO
    {
        [DataMember()]
        public List<KeyValuePair<Int64, string>> Items { get; set; }

        [DataMember()]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        [DataMember()]
        public String Name { get; set; }
    }
}
